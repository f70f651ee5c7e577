/*
 * Icon entry in the OA module grid that adds a cell type to the base module item; the constructor
 * fills in the name and image URL.
 */
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Models.Enums;

namespace TORNERIA.Mobile.Core.Models.Application
{
    public class OAIconModuleModel : MobileMoudleItemModel
    {
        public OAIconModuleEnum CellType { get; set; }

        public OAIconModuleModel()
        {
        }

        public OAIconModuleModel(OAIconModuleEnum cType, string imageName, string name)
        {
            CellType = cType;
            ModuleName = name;
            ImageUrl = imageName;
        }
    }
}
