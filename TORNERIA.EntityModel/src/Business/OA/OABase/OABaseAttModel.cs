using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Common;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    /// <summary>
    /// OA 协同附件对象
    /// </summary>
    [Obsolete("不再使用,后续删除,请改用 AttachmentItemModel")]
    [TableInfo("", NotMap = true)]
    public class OABaseAttModel
    {
        /// <summary>
        /// 各种OA业务表主键
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        [JsonIgnore]
        public long DocEntry { get; set; }
        /// <summary>
        /// 所属公司
        /// </summary>
        [JsonIgnore]
        public int CompanyID { get; set; }
        /// <summary>
        /// 附件编号
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int LineNum { get; set; }
        /// <summary>
        /// 媒体类型（附件、语音、视频、图片、表情、文本）
        /// </summary>
        public IMMediaType MediaType { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public long CntctCode { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        public long PrjCode { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; } = "";

        /// <summary>
        /// 地理位置 经
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 地理位置纬
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 文件标题
        /// </summary>
        public string CardCode { get; set; } = "";
        /// <summary>
        /// 播放总时间
        /// </summary>
        public int PlayTime { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; } = "";
        /// <summary>
        /// 文件大小byte
        /// </summary>
        public long FileSize { get; set; }
        /// <summary>
        /// 下载连接
        /// </summary>
        public string DownLoadLink { get; set; } = "";
        /// <summary>
        /// 保存url
        /// </summary>
        public string Url { get; set; } = "";
        /// <summary>
        /// 视频长
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// 视频宽
        /// </summary>
        public int Height { get; set; }
        /// <summary>
        /// 来源企业ID
        /// </summary>
        public int SrcCompanyID { get; set; }
        /// <summary>
        /// 字段1
        /// </summary>
        public string Field1 { get; set; } = "";
        /// <summary>
        /// 字段2
        /// </summary>
        public string Field2 { get; set; } = "";
        /// <summary>
        /// 构造
        /// </summary>
        public OABaseAttModel()
        {
            // These three fields already default to empty strings. Resetting them here keeps them
            // non-null for code that reads them right after construction.
            Content = "";
            CardCode = "";
            FileName = "";
        }
	}
}
