/*
 * Cell for one user in a share list, identified by UserSign. Icon URL, user name and the
 * delete-button flag notify bindings when they change. Width and SelStatus are plain values.
 */
using Prism.Mvvm;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAMasterShareCellModel : BindableBase
    {

        public int Width { get; set; }
        //个人头像
        string _iconURL;
        public string IconURL
        {
            get { return _iconURL; }
            set { SetProperty(ref _iconURL, value); }
        }

        public int UserSign { get; set; }

        string _userName;
        public string UserName
        {
            get { return _userName; }
            set { SetProperty(ref _userName, value); }
        }

        bool _isShowDel;
        public bool DelVisible
        {
            get { return _isShowDel; }
            set { SetProperty(ref _isShowDel, value); }
        }


        public int SelStatus { get; set; }
    }

}
