using TORNERIA.EntityModel;
using TORNERIA.EntityModel.Business.IC;
using System;

namespace TORNERIA.DBModel.Business.IC
{
    /// <summary>
    /// 批量上传模板
    /// </summary>
    [TableInfo("T_ICTS")]
    public class ICExcelTemplateModel
    {
        /// <summary>
        /// 模板ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int ID { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 用户编码
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 往来单位编码
        /// </summary>
        public string CardCode { get; set; }

        /// <summary>
        /// 自动创建单据人
        /// </summary>
        public int AutoImportDocCreateUser { get; set; }
        /// <summary>
        /// 单据ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Excel模板格式
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public ExcelImportTemplateModel ImportTemplateJson { get; set; }
        /// <summary>
        /// 是否上传对比文件
        /// </summary>
        public bool SrchCmprFile { get; set; }
        /// <summary>
        /// 搜索选项
        /// </summary>
        public short SrchOpt { get; set; }
        /// <summary>
        /// 百度搜索全部数据
        /// </summary>
        public bool UploadAll { get; set; }
        /// <summary>
        /// 邮箱解析及邮件发送
        /// </summary>
        public bool AnalysisEMail { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string EMail { get; set; }
        /// <summary>
        /// 保存到草稿
        /// </summary>
        public bool IsToDraft { get; set; }
    }
}
