/*
 * Display data for a header. Location and ConcernStr raise change notifications, so their bound
 * text updates in place. Title, name, name bounds and the three visibility flags are plain
 * properties, so later changes to them are not announced to bindings.
 */
using Prism.Mvvm;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAMasterPageHeadShowModel : BindableBase
    {
        public string Title { get; set; }

        public string Name { get; set; }

        public Rectangle NameBounds { get; set; }

        public bool LocationIsVisible { get; set; }

        string _locationStr;
        public string Location
        {
            get { return _locationStr; }
            set { SetProperty(ref _locationStr, value); }
        }

        public bool ConcernIsVisible { get; set; }

        string _concernStr;
        public string ConcernStr
        {
            get { return _concernStr; }
            set { SetProperty(ref _concernStr, value); }
        }

        public bool ContactIsVisible { get; set; }
    }

}
