/*
 * Item model for a bottom bar, typed by OAWriteBottomItemEnum. The normal image and template name
 * notify bindings when they change.
 */
using TORNERIA.Mobile.Core.Models.Enums;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAWriteBottomItemModel : Prism.Mvvm.BindableBase
    {
        public OAWriteBottomItemEnum Type { get; set; }
        private string _normalImage;

        public string NormalImage
        {
            get { return _normalImage; }
            set { SetProperty(ref _normalImage, value); }
        }

        public string SelImage { get; set; }
        public string Name { get; set; }

        private string _templateName;

        public string TemplateName
        {
            get
            {
                // An Add item whose add button is selected reports a null template name. This
                // hides the stored name without clearing it, and setting the property still stores
                // and notifies.
                if (Type == OAWriteBottomItemEnum.Add && IsSelAddBtn)
                {
                    return null;
                }
                return _templateName;
            }
            set { SetProperty(ref _templateName, value); }
        }

        public bool NeedReversal
        {
            get
            {
                // Only VoiceRecord items report true.
                if (Type == OAWriteBottomItemEnum.VoiceRecord)
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsSelAddBtn { get; set; }

        public OAWriteBottomItemModel()
        {
        }

        public OAWriteBottomItemModel(OAWriteBottomItemEnum sType, string normalImage, string selImage)
        {
            Type = sType;
            NormalImage = normalImage;
            // The third argument counts as an image when it contains "png" anywhere and as the
            // display name otherwise, so exactly one of SelImage and Name is set. selImage must
            // not be null, since Contains is called on it.
            if (selImage.Contains("png"))
            {
                SelImage = selImage;
            }
            else
            {
                Name = selImage;
            }

        }
    }
}
