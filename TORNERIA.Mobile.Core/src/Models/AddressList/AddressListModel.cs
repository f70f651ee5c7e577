/*
 * Models for rows in an address list. A base row carries the cell-type enum. An image row's
 * constructor fills in the type, image, title and template name and fixes the height at 44. A
 * company row holds a name, URL, ID and super-user flag.
 */
using TORNERIA.Mobile.Core.Models.Enums;

namespace TORNERIA.Mobile.Core.Models.AddressList
{
    public class AddressListHomeModel : SAPGroupListBaseModel
    {
        public AddressListCellTypeEnum CellType { get; set; }
    }

    public class ImageCellOfAddressListModel : AddressListHomeModel
    {
        public string CellImage { get; set; }
        public string CellTitle { get; set; }
        public ImageCellOfAddressListModel(
            AddressListCellTypeEnum sType, 
            string cImage, 
            string cTitle,
            string templateName)
        {
            CellImage = cImage;
            CellTitle = cTitle;
            CellType = sType;
            TemplateName = templateName;
            // Image cells always get this fixed height. Any other value has to be set after
            // construction.
            CellHigh = 44;
        }
    }
    public class CompanyOfAddressListModel : AddressListHomeModel
    {
        public string CompanyName { get; set; }
        public string CompanyUrl { get; set; }
        public bool SuperUser { get; set; }
        public int CompanyID { get; set; }
    }
}
