/*
 * Bindable row for a pop-up dialog list. Only isSelected raises change notifications; every other
 * property is a plain auto-property, set before binding.
 */
using Prism.Mvvm;

namespace TORNERIA.Mobile.Core.Models.Base
{
    public class SAPDialogPopModel : BindableBase
    {
        public string TemplateName { get; set; }

        public string IconName { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public bool IsFirstCell { get; set; }

        public bool IsLastCell { get; set; }

        private bool _isSel = false;
        public bool isSelected
        { 
            get => _isSel;
            set => SetProperty(ref _isSel, value);
        }

        public int LocIndex { get; set; }

        public string AssitantStr { get; set; }
    }
}
