/*
 * Bundles what a designed form page needs: company settings, page status (browsing by default),
 * form and project identifiers, layout and control settings, raw data per table, cached display
 * texts and attachment records. FormID falls back to ProjectCode while no form ID has been set.
 * CopyParamsModel builds a new instance for a secondary page. Its DataSource comes from
 * OADesignHandDataHandle.CopyDataSource, while the other reference members, including
 * DisDataSource and AttachmentDic, are the same objects as in the original. QueryID,
 * UseFormIDGetProject and the draft fields are not carried over and keep their defaults.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 基础设计页面和查询需要的参数字典（如果需要参数传递请自行扩展）
    /// </summary>
    public class OADesignParamsModel
    {
        /// <summary>
        /// 公司设置表
        /// </summary>
        public CompanyModel CompanyModel { get; set; }

        /// <summary>
        /// 页面状态
        /// </summary>
        public OAMobileDesignPageStatusEnum PageStatus { get; set; } = OAMobileDesignPageStatusEnum.Brows;

        /// <summary>
        /// 自己在外面设置的formID值
        /// </summary>
        private string _fromID;

        /// <summary>
        /// 该值和 ProjectCode 是有区别的 只有当此值为空时返回值等于ProjectCode
        /// </summary>
        public string FormID
        {
            get
            {
                // A null or empty stored ID yields ProjectCode: with no form ID set and
                // ProjectCode "P01", FormID returns "P01".
                if (string.IsNullOrEmpty(_fromID))
                {
                    return ProjectCode;
                }
                return _fromID;
            }
            set
            {
                // Storing null or "" brings back the ProjectCode fallback.
                _fromID = value;
            }
        }

        /// <summary>
        /// 查询ID
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 获取项目的编码
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 主表名称
        /// </summary>
        public string MasterTable { get; set; }
        /// <summary>
        /// 项目Model
        /// </summary>
        public MobileDesignProjectModel ProjectModel { get; set; }

        /// <summary>
        /// 行列布局设置Model
        /// </summary>
        public FormView FormView { get; set; }

        /// <summary>
        /// 所有控件的集合
        /// </summary>
        public IList<ControlSettingModel> Controls;

        /// <summary>
        ///  根据根控件返回数据源中的数据字典
        ///  
        ///  key是表名 值是表名下的字段数据的集合每一个都是一个键值对字典集合
        /// </summary>
        public Dictionary<string, List<Dictionary<string, object>>> DataSource = new Dictionary<string, List<Dictionary<string, object>>>();
        /// <summary>
        /// 只针对查询接口返回的数据格式
        /// </summary>
        public List<FormatSearchModel> SearchModels { get; set; }
        /// <summary>
        /// 临时存放查询后的disVlaue
        /// </summary>
        public Dictionary<string, object> DisDataSource = new Dictionary<string, object>();
        /// <summary>
        /// 辅助的页面数据
        /// </summary>
        public object AssitantData { get; set; }

        /// <summary>
        /// 详情页面的编辑DocEntry或者CardCode
        /// </summary>
        public string DocEntry { get; set; }

        /// <summary>
        /// 非实体业务的辅助页特殊情况处理，待办不需要关闭，销售接口中取消了辅助审批入口
        /// </summary>
        public bool CheckIsApprovel { get; set; }

        /// <summary>
        /// TORNERIA_OA设置的标准单据地址
        /// </summary>
        public string OAIconUrl { get; set; }

        /// <summary>
        /// 附件字段的文件记录
        /// </summary>
        public Dictionary<string, List<object>> AttachmentDic { get; set; } = new Dictionary<string, List<object>>();

        /// <summary>
        /// 当前页面的记录ID
        /// </summary>
        public long TemplateID { get; set; }

        /// <summary>
        /// 搜索界面返回的是否不判空
        /// </summary>
        public bool IsComeFromWritePage { get; set; }


        /// <summary>
        /// 来自意见箱设计界面处理时候带进来的值
        /// </summary>
        public MDPageAssitanteEnum AssitanteEnum { get; set; } = MDPageAssitanteEnum.None;

        /// <summary>
        /// 是否需要通过formID 获粙CP端的设计Model
        /// </summary>
        public bool UseFormIDGetProject { get; set; }

        /// <summary>
        /// 审批时候的上一个页面的DocEntry，目前用于会议通知
        /// </summary>
        public string DraftID { get; set; }

        /// <summary>
        /// 草稿界面，可以通过草稿显示便快速构造草稿内容字符串
        /// </summary>
        public string DraftDisContent { get; set; }

        /// <summary>
        /// 通过草稿构造的页面，是否已经改编过页面的内容，如果改变过则点击返回按钮需要提示是否删除草稿
        /// </summary>
        public bool IsChangedForDraft { get; set; }

        /// <summary>
        /// 创建新的Model，用于附属
        /// </summary>
        /// <returns></returns>
        public OADesignParamsModel CopyParamsModel()
        {
            // FormID is copied through its getter. If only ProjectCode was set, the copy stores it
            // as an explicit form ID, and later ProjectCode changes on the copy no longer show
            // through FormID.
            var model = new OADesignParamsModel()
            {
                CompanyModel = this.CompanyModel,
                PageStatus = this.PageStatus,
                FormID = this.FormID,
                ProjectCode = this.ProjectCode,
                MasterTable = this.MasterTable,
                AssitanteEnum = this.AssitanteEnum,
                ProjectModel = this.ProjectModel,
                FormView = this.FormView,
                Controls = this.Controls,
                SearchModels = this.SearchModels,
                DataSource = OADesignHandDataHandle.CopyDataSource(this),
                DisDataSource = this.DisDataSource,
                AssitantData = this.AssitantData,
                DocEntry = this.DocEntry,
                CheckIsApprovel = this.CheckIsApprovel,
                OAIconUrl = this.OAIconUrl,
                TemplateID=this.TemplateID,
                IsComeFromWritePage=this.IsComeFromWritePage,
                AttachmentDic=this.AttachmentDic
            };
            // Changes to DisDataSource or AttachmentDic through the copy also appear in the
            // original, because both hold the same dictionaries.
            return model;
        }
    }
}
