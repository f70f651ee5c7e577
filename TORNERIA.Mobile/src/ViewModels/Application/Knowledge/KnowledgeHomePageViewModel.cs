/*
 * Browses a knowledge folder tree with two roots, company (ID -1) and personal (ID -2), keeping a
 * breadcrumb path for each root and a cache of folder contents. folderPathDic maps each root ID to
 * its breadcrumb list, and the last entry is the folder on screen; selFolderPath picks the active
 * root. fileDic caches each folder's server response by folder ID, and remberFileID is the folder
 * last requested. Each user action (tab switch, breadcrumb tap, folder tap, pull to refresh) edits
 * the breadcrumb, calls UpdateCollectionView, then StartWebRequest. That fills the cache and
 * raises ContentArray, whose getter rebuilds the rows. Tapping a file opens KnowledgeDetailPage.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Business.KnowledgeBase.DB;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.Knowledge
{
    public class KnowledgeHomePageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// The navigation payload; its CompanyModel is sent with every folder request and passed on
        /// to the detail page.
        /// </summary>
        KnowledgePageTransModel _knowledgeModel;
        /// <summary>
        /// Breadcrumb list for each root, keyed -1 or -2; the last entry of the active list is the
        /// folder being shown.
        /// </summary>
        Dictionary<long, ObservableCollection<CommonTitleContentModel>> folderPathDic = new Dictionary<long, ObservableCollection<CommonTitleContentModel>>();
        /// <summary>
        /// May hold null for a folder whose response had a null Result; such an entry stops
        /// refetching until pull to refresh removes it.
        /// </summary>
        Dictionary<long, FolderDBModel> fileDic = new Dictionary<long, FolderDBModel>();//y用来记真正的FolderID 下的东西
        /// <summary>
        /// Key into folderPathDic; starts on the company root and only TabBarsButtonCommand changes
        /// it.
        /// </summary>
        long selFolderPath = -1;//最初选择
        /// <summary>
        /// The folder last passed to StartWebRequest; pull to refresh and the file lookup in
        /// ItemLogicHandle both use it.
        /// </summary>
        long remberFileID = -1;
        #region -- 页面初始化 --
        public KnowledgeHomePageViewModel(INavigationService navigationService) : base(navigationService)
        {

        }

        /// <summary>
        /// Order matters: the breadcrumbs must exist before UpdateCollectionView indexes
        /// folderPathDic[selFolderPath], or that lookup throws.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            var model = parameters as KnowledgePageTransModel;
            if (model != null)
            {
                _knowledgeModel = model;
                this.Title = model.Title;
                this.SubTitle = model.CompanyModel.Name;
                /// 初始化导航路径数据
                InitFolderPathInfo();

                UpdateCollectionView();
                /// 刷新数据
                StartWebRequest(selFolderPath);
            }
        }

        /// <summary>
        /// Each root's breadcrumb starts with one entry whose ID is the root key, and that same ID
        /// is sent to the server as the folder to fetch. Every call replaces both breadcrumbs.
        /// </summary>
        private void InitFolderPathInfo()
        {
            CommonTitleContentModel m = new CommonTitleContentModel();
            m.Title = AppResource.CompanyKnowledge;
            m.ID = -1;
            CommonTitleContentModel m2 = new CommonTitleContentModel();
            m2.Title = AppResource.MineKnowledge;
            m2.ID = -2;

            ObservableCollection<CommonTitleContentModel> list = new ObservableCollection<CommonTitleContentModel>();
            ObservableCollection<CommonTitleContentModel> list2 = new ObservableCollection<CommonTitleContentModel>();

            list.Add(m);
            list2.Add(m2);

            folderPathDic[-1] = list;
            folderPathDic[-2] = list2;
        }
        #endregion

        #region -- 数据请求 --

        /// <summary>
        /// Records the folder as current, fetches and caches its contents, then makes the view
        /// re-read ContentArray. A folder already in fileDic is not fetched again; pull to refresh
        /// drops the cached entry first. This is async void, so callers do not wait.
        /// </summary>
        private async void StartWebRequest(long chooseFolderID)
        {
            // Set before the cache check, so a folder served from the cache still becomes the
            // current one.
            remberFileID = chooseFolderID;
            // A cached folder is not fetched again; the view is only told to re-read its rows and
            // stop the refresh spinner.
            if (fileDic.ContainsKey(chooseFolderID))
            {
                ContentArray = null;
                IsRefreshingEx = false;
                return;
            }

            ApiItemResult<FolderDBModel> folderResponses = await ApplicationService.FolderAndSubGet(_knowledgeModel.CompanyModel, chooseFolderID);

            // A null response caches nothing, so the folder shows no rows and the next visit
            // requests it again.
            if (folderResponses != null)
            {
                // A null Result is stored as is; the folder then shows empty and is not refetched
                // until pull to refresh.
                fileDic[chooseFolderID] = folderResponses.Result;
            }
            // The setter ignores the value and only raises PropertyChanged, so assigning null
            // makes the view read rows rebuilt from the cache.
            ContentArray = null;
            IsRefreshingEx = false;
        }


        /// <summary>
        /// Lists subfolders first, then files, each wrapped in a KnowledgeCellModel; an uncached
        /// folder or a null entry gives an empty list.
        /// </summary>
        private List<KnowledgeCellModel> UpdateListView(long uID)
        {
            List<KnowledgeCellModel> modelList = new List<KnowledgeCellModel>();

            if (!fileDic.ContainsKey(uID))
            {
                return modelList;
            }
            FolderDBModel m = fileDic[uID];
            if (m != null)
            {
                if (m.Folders != null && m.Folders.Count > 0)
                {
                    foreach (var item in m.Folders)
                    {
                        modelList.Add(new KnowledgeCellModel(item,null,false));
                    }
                }
                if (m.Files != null && m.Files.Count > 0)
                {
                    foreach (var item in m.Files)
                    {
                        modelList.Add(new KnowledgeCellModel(null,item, false));
                    }
                }
            }
            return modelList;
        }
        #endregion
        #region -- 刷新命令 --
        /// <summary>
        /// Removing the cache entry first makes StartWebRequest fetch the current folder again
        /// instead of returning early.
        /// </summary>
        public Command DownRefreshCommand
        {
            get
            {
                return new Command((t) =>
                {
                    fileDic.Remove(remberFileID);
                    StartWebRequest(remberFileID);
                });
            }
        }
        #endregion
        #region -- 展示用属性 --
        /// <summary>
        /// Rebuilt on every read from the last breadcrumb entry of the active root. It returns null
        /// only when that root has no breadcrumb list or the list is empty.
        /// </summary>
        public List<KnowledgeCellModel> ContentArray
        {
            get
            {
                if (folderPathDic.ContainsKey(selFolderPath))
                {
                    ObservableCollection<CommonTitleContentModel> list = folderPathDic[selFolderPath];
                    if (list.Count > 0)
                    {
                        var modelInfo = list[list.Count - 1];
                        return UpdateListView(modelInfo.ID);
                    }
                }
                return null;
            }
            set
            {
                RaisePropertyChanged("ContentArray");
            }
        }

        private bool _isRefreshing;
        public bool IsRefreshingEx
        {
            get
            {
                return _isRefreshing;
            }
            set
            {
                SetProperty(ref _isRefreshing, value);
            }
        }


        /// <summary>
        /// Each read returns a new List copied from the active breadcrumb; the setter only raises
        /// PropertyChanged.
        /// </summary>
        public List<CommonTitleContentModel> FolderInfoList
        {
            get
            {
                if (folderPathDic.ContainsKey(selFolderPath))
                {
                    return new List<CommonTitleContentModel>(folderPathDic[selFolderPath]);
                }
                return null;
            }
            set
            {
                RaisePropertyChanged("FolderInfoList");
            }
        }

        /// <summary>
        /// Built on first read and cached. TabBarsButtonCommand indexes _barArray directly, so it
        /// depends on BarButtonArray having been read first.
        /// </summary>
        private List<TabBarsButtonModel> _barArray;
        public List<TabBarsButtonModel> BarButtonArray
        {
            get
            {
                if (_barArray != null)
                {
                    return _barArray;
                }
                TabBarsButtonModel m = new TabBarsButtonModel();
                m.Title = AppResource.CompanyKnowledge;
                m.IsSelected = true;
                m.Type = TabBarsButtonEnum.Button1;

                TabBarsButtonModel m1 = new TabBarsButtonModel();
                m1.Title = AppResource.MineKnowledge;
                m1.IsSelected = false;
                m1.Type = TabBarsButtonEnum.Button2;

                _barArray = new List<TabBarsButtonModel>() { m, m1 };
                return _barArray;
            }
            set
            {
                RaisePropertyChanged("BarButtonArray");
            }
        }
        #endregion

        #region -- 点击事件 --
        /// <summary>
        /// The parameter is an index into _barArray. The button's Type, as an int, indexes [-1,
        /// -2], so value 0 picks the company root and 1 picks the personal root.
        /// </summary>
        public Command TabBarsButtonCommand
        {
            get
            {
                return new Command((t) =>
                {
                    var selIndex = (int)t;

                    TabBarsButtonModel TM = this._barArray[selIndex];

                    List<long> TMS = new List<long>() { -1, -2 };
                    int selIndex2 = (int)TM.Type;
                    long changeFolder = TMS[selIndex2];

                    // Tapping the tab of the root already shown does nothing.
                    if (changeFolder == selFolderPath)
                    {
                        return;
                    }
                    selFolderPath = changeFolder;
                    UpdateCollectionView();
                    // Returns to where that root's breadcrumb was left and requests its last
                    // folder; a cached folder is not fetched again.
                    ObservableCollection<CommonTitleContentModel> list = folderPathDic[selFolderPath];
                    var endM = list[list.Count - 1];

                    StartWebRequest(endM.ID);




                });
            }
        }

        /// <summary>
        /// Handles a breadcrumb tap by cutting the path back to the tapped entry and loading that
        /// folder.
        /// </summary>
        public Command SelFolderBtnCommand
        {
            get
            {
                return new Command((t) =>
                {
                    var modelInfo = t as CommonTitleContentModel;
                    if (modelInfo != null)
                    {
                        // Tapping the folder already shown does nothing.
                        if (remberFileID == modelInfo.ID)
                        {
                            return;
                        }
                        ObservableCollection<CommonTitleContentModel> list = folderPathDic[selFolderPath];
                        // Stays 0 when the tapped ID is not found, which cuts the path back to the
                        // root entry.
                        int endIndex = 0;
                        for (int i = 0, length = list.Count; i < length; i++)
                        {
                            if (list[i].ID == modelInfo.ID)
                            {
                                endIndex = i;
                                break;
                            }
                        }
                        // Removes the entries after the tapped one; for the path [root, A, B, C],
                        // tapping A (index 1) removes C and B, leaving [root, A].
                        while (true)
                        {
                            if (list.Count == endIndex + 1)
                            {
                                break;
                            }
                            list.RemoveAt(list.Count - 1);
                        }
                        UpdateCollectionView();


                        ///切换数据
                        StartWebRequest(modelInfo.ID);
                    }
                });
            }
        }

        public Command SelectItemCommand
        {
            get
            {
                return new Command((t) =>
                {
                    KnowledgeCellModel model = t as KnowledgeCellModel;
                    if (model != null)
                    {
                        ItemLogicHandle(model);
                    }
                });
            } 
        }

        /// <summary>
        /// A folder is pushed onto the active breadcrumb and loaded; a file is looked up in the
        /// current folder's cache and opened on the detail page.
        /// </summary>
        private async void ItemLogicHandle(KnowledgeCellModel cellModel)
        {

            if (cellModel.IsFolder)
            {
                ///// 选中某个文件夹
                CommonTitleContentModel cellInfo = new CommonTitleContentModel();
                cellInfo.Title = cellModel.FileName;
                cellInfo.ID = cellModel.FolderId;
                folderPathDic[selFolderPath].Add(cellInfo);

                UpdateCollectionView();

                ///切换数据
                StartWebRequest(cellModel.FolderId);

            }
            else
            {
                ///进入某个文件详情
                KnowledgePageTransModel transM = new KnowledgePageTransModel();
                transM.CompanyModel = this._knowledgeModel.CompanyModel;
                transM.Title = cellModel.FileName;
                // The fixed form ID is carried to the detail page, which sends it with its share
                // request.
                transM.FormID = "38001";

                FolderDBModel allFile;
                // When the current folder has no cached entry, or the entry is null, no navigation
                // happens.
                if (!fileDic.TryGetValue(remberFileID, out allFile) || allFile == null)
                {
                    return;
                }

                // The file model is matched by FileId in the cached listing; with no match,
                // transM.FileModel is left unset.
                foreach (var item in allFile.Files)
                {
                    if (item.FileId == cellModel.FileId)
                    {
                        transM.FileModel = item;
                        break;
                    }
                }
                await base.AsyncNavigatonTo("KnowledgeDetailPage", transM);
            }
        }

        /// <summary>
        /// Marks every breadcrumb entry except the last as selected, for example three entries
        /// become true, true, false, then raises FolderInfoList so the bar redraws.
        /// </summary>
        private void UpdateCollectionView()
        {
            //ObservableCollection<CommonTitleContentModel>传过来否则没刷新
            ObservableCollection<CommonTitleContentModel> list = folderPathDic[selFolderPath];
            for (int i = 0, length = list.Count; i < length; i++)
            {
                list[i].IsSelected = i + 1 == length ? false : true;
            }
            FolderInfoList = null;
        }

        #endregion
    }
}
