/*
 * Bindable row for a file-picking list. Selection, icon, name, description, the local-file flag
 * and FileID raise change notifications through Prism's SetProperty, so a bound cell refreshes
 * when they change. FileSize and FileObject are plain properties that notify no one.
 */
namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAFileChooseCellModel : Prism.Mvvm.BindableBase
    {
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        #region -----文档显示样式-----
        private string _fileIcon;
        public string FileIcon
        {
            get { return _fileIcon; }
            set { SetProperty(ref _fileIcon, value); }
        }

        private string _fileName;
        public string FileName
        {
            get { return _fileName; }
            set { SetProperty(ref _fileName, value); }
        }

        private string _des;
        public string Desc
        {
            get { return _des; }
            set { SetProperty(ref _des, value); }
        }

        private bool _isLocationFile;
        public bool IsLocationFile
        {
            get { return _isLocationFile; }
            set { SetProperty(ref _isLocationFile, value); }
        }
        #endregion -----文档显示样式-----

        /// <summary>
        /// The backing field named _content stores FileID. Assigning the same ID again raises no
        /// PropertyChanged, because SetProperty compares the values before notifying.
        /// </summary>
        private string _content;

        public string FileID
        {
            get { return _content; }
            set { SetProperty(ref _content, value); }
        }

        public long FileSize { get; set; }

        /// <summary>
        /// Typed as object, so a reader must cast it back to whatever type was stored.
        /// </summary>
        public object FileObject { get; set; }
    }
}
