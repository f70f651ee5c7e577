using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Enums.Foctoring;

namespace TORNERIA.EntityModel.Business.Foctoring
{
    /// <summary>
    /// 企业实体
    /// </summary>
    [TableInfo("T_ECMP")]
    public class FoctoringCompanyModel
    {
        /// <summary>
        /// 企业ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int ID { get; set; }

        /// <summary>
        /// 企业名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 企业税号
        /// </summary>
        public string TaxNumber { get; set; }

        /// <summary>
        /// 企业地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 注册资金
        /// </summary>
        public decimal RegisteredCapital { get; set; }

        /// <summary>
        /// 年营业额
        /// </summary>
        public decimal AnnualSales { get; set; }

        /// <summary>
        /// 行业ID
        /// </summary>
        public int Industry { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contacts { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string MobilePhone { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public FoctoringCompanyApproveStatusType Status { get; set; }

        /// <summary>
        /// 身份证号码
        /// </summary>
        public string CardCode { get; set; }

        /// <summary>
        /// CRM验证码
        /// </summary>
        public string SecretCode { get; set; }

        /// <summary>
        /// 方案ID
        /// </summary> 
        public int SolutionID { get; set; }
        
        /// <summary>
        /// 角色
        /// </summary>
        public string Role2 { get; set; }

        /// <summary>
        /// 租户账号
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string AccountCode { get; set; }

        /// <summary>
        /// 是否创建主帐号，导入用户时用到
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool IsCreateSystemUser { get; set; }

        /// <summary>
        /// 主账户微信号
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string WeChatCode { get; set; }

        /// <summary>
        /// 企业附件列表
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<FoctoringCompanyAttachmentModel> Attachments { get; set; }

        /// <summary>
        /// 角色
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<int> RoleIDs { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public RequestSourceType RequestSource { get; set; }

        /// <summary>
        /// 是否已经激活
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool IsActivate { get; set; }

        /// <summary>
        /// 企微 UserSign
        /// </summary>         
        [ColumnInfo(Ignore = true)]
        public int OutUserSign { get; set; }
        /// <summary>
        /// 是否导入/导出操作
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool IsImport { get; set; }

    }
}
