using System;
using System.Collections.Generic;
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.Follow.Resp;
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.TeamWork;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.OA.OABase;

/// <summary>
/// OA一体化：OABase 模型，单据类型基类
/// </summary>
[JsonConverter(typeof(OAConverter))]
[TableInfo("", NotMap = true)]
public class OABaseModel
{
    /// <summary>
    /// 构造
    /// </summary>
    public OABaseModel()
    {
        // Makes these strings empty, not null, even when properties are later skipped during
        // mapping.
        BaseName = string.Empty;
        FormName = string.Empty;
        UserName = string.Empty;
        DeviceName = string.Empty;
        RangeDesc = string.Empty;
        Content = string.Empty;
        DataSource = string.Empty;
        BaseContent = string.Empty;
    }

    /// <summary>
    ///  业务编号
    /// </summary>
    [ColumnInfo(PrimaryKey = true)]
    public long DocEntry { get; set; }

    /// <summary>
    ///  创建人
    /// </summary>
    public int UserSign { get; set; }

    /// <summary>
    ///  创建时间
    /// </summary>
    public DateTime CreateDate { get; set; }

    /// <summary>
    ///  更新时间
    /// </summary>
    public DateTime? UpdateTime { get; set; }

    /// <summary>
    ///  类型
    /// </summary>
    public virtual OAOrderType OrderType { get; set; }

    /// <summary>
    ///  单据类型，OATodo,OATask等
    /// </summary>
    public string FormID { get; set; } = "";

    /// <summary>
    ///  单据标题，为应用的_本单据_名称， 应末端扩展 #待办
    /// </summary>
    public string FormName { get; set; }

    /// <summary>
    ///   0.内部，1.公开
    /// </summary>
    public bool IsPublic { get; set; }

    /// <summary>
    ///   评论数，主要用于帖子
    /// </summary>
    public int ReplyCount { get; set; }

    /// <summary>
    ///   点赞数
    /// </summary>
    public int PraiseCount { get; set; }

    /// <summary>
    ///   查阅数
    /// </summary>
    public int ReadCount { get; set; }

    /// <summary>
    ///  已阅读的人数
    /// </summary>
    public int UserCount { get; set; }

    /// <summary>
    /// 终端
    /// </summary>
    public DeviceType DeviceType { get; set; }

    /// <summary>
    ///  终端名称
    /// </summary>
    public string DeviceName { get; set; } = "";

    /// <summary>
    /// 范围描述，如： 公开
    /// </summary>
    public string RangeDesc { get; set; } = "";

    /// <summary>
    ///  需要转换，to:OATaskReport[DocEntry] ,from: OATaskAttachemntRelate[DocEntry]
    /// </summary>
    public long BaseEntry { get; set; }

    /// <summary>
    ///  0: 基础单据，1：9宫格任务，2：优化任务，6：审批
    /// </summary>
    public string BaseType { get; set; }

    /// <summary>
    ///  关联模板ID
    /// </summary>
    public long BaseTemplateID { get; set; }

    /// <summary>
    ///  <para>OABase -&gt; 动态 =&gt; 类型： Form &gt;&gt;&gt;  模板： 审批类型 =&gt; 创建人，图片 </para>
    /// </summary>
    public string Content { get; set; } = "";

    /// <summary>
    ///  名称
    /// </summary>
    public string BaseName { get; set; } = "";

    /// <summary>
    ///  关联组价（非OA的内容）
    /// </summary>
    public string BaseContent { get; set; } = "";

    /// <summary>
    ///  可为空 20191216
    /// </summary>
    public int? Attachment { get; set; }

    /// <summary>
    ///  附件 数据转换到/从 FilesIndex
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public List<AttachmentItemModel> Attachments { get; set; } = [];

    /// <summary>
    ///  模板ID
    /// </summary>
    public long TemplateID { get; set; }

    /// <summary>
    /// 单据数据来源
    /// </summary>
    public string DataSource { get; set; } = "";

    /// <summary>
    ///  模板类型
    /// </summary>
    public TemplateType TemplateType { get; set; }

    /// <summary>
    /// 目标
    /// </summary>
    [ColumnInfo(Name = "TargetText", JsonMap = true)]
    public List<OATargetModel> Targets { get; set; } = [];
    
    /// <summary>
    /// 抄送
    /// </summary>
    [ColumnInfo(Name = "CCText", JsonMap = true)]
    public List<CCUserModel> CCUsers { get; set; } = new List<CCUserModel>();
        
    /// <summary>
    /// @指令
    /// </summary>
    [ColumnInfo(Name = "AtText", JsonMap = true)]
    public List<AtModel> At { get; set; } = new List<AtModel>();
    
    /// <summary>
    /// 标签
    /// </summary>
    [ColumnInfo(Name = "TagText", JsonMap = true)]
    public List<OATagModel> Tags { get; set; } = [];

    /// <summary>
    /// 模板
    /// </summary>
    [ColumnInfo(Name = "TemplateText", JsonMap = true)]
    public List<TemplateDataModel> TemplateData { get; set; } = [];

    /// <summary>
    /// 人员名称
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public string UserName { get; set; } = "";

    /// <summary>
    /// 人员打卡公司
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public string ShortCompanyName { get; set; } = "";

    /// <summary>
    /// 公司Logo
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public string CompanyLogoUrl { get; set; } = "";

    /// <summary>
    ///  图片显示后的链接
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public long ImageIndex { get; set; }

    /// <summary>
    ///   条件导出时，判断导出的权限标识
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public bool IsMigration { get; set; }

    /// <summary>
    ///   判断数据是否被删除
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public bool IsDel { get; set; }

    /// <summary>
    ///   单据附加的信息
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public List<PraiseRespModel> Praises { get; set; }

    /// <summary>
    ///   单据附加的信息
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public List<OaReadRecordModel> Reads { get; set; }

    /// <summary>
    ///  评论信息
    /// </summary>
    [ColumnInfo(Ignore = true)] 
    public List<CommentDBModel> Comments { get; set; } = new List<CommentDBModel>();

    /// <summary>
    ///  是否已我的评论全部已读（此变量为滤重，1为所有评论我都已读，不需要在请求快捷评论，2为还有评论要我查看，请在请求快捷评论）
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public bool ShortCommentsIsReadOver { get; set; }

    /// <summary>
    ///  快捷评论，请客户端判断此次评论是否执行请求。只包含客户端展示的评论
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public List<CommentShortModel> ShortComments { get; set; }

    /// <summary>
    ///  下属或特别关注者评论，客户端请求完所有回复，所有回复的数量
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public int ReplayFilterCount { get; set; }

    /// <summary>
    ///  bak 修改前评论
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public int ReplyCountOldValue { get; set; }

    /// <summary>
    ///  bak 修改前点赞
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public int PraiseCountOldValue { get; set; }

    /// <summary>
    ///  bak 修改前阅读
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public int ReadCountOldValue { get; set; }

    /// <summary>
    ///  bak 修改前阅读User
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public int UserCountOldValue { get; set; }

    /// <summary>
    ///  是否已经我已知/已读
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public bool IKnow { get; set; }

    /// <summary>
    ///  是否已赞
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public bool MePraise { get; set; }

    /// <summary>
    ///  是否已关注,确认客户源是否加关注
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public bool MeConcern { get; set; }

    /// <summary>
    ///  是否已查看详情
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public bool IsShowReads { get; set; }

    /// <summary>
    ///  是否允许删除
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public bool IsAllowDelete { get; set; }

    /// <summary>
    ///  使用Image的链接信息来自 Attachment
    /// </summary>
    [ColumnInfo(Ignore = true)]
    public string UserImgFullUrl { get; set; }

    /// <summary>
    /// 是否创建工作群
    /// </summary>
    [JsonIgnore]
    [ColumnInfo(Ignore = true)]
    public bool OpIsWorkGrpCreate { get; set; } = false;

    /// <summary>
    ///  是否工作群 （0：正常，1工作群）
    /// </summary>
    public bool IsWorkGrp { get; set; } = false;

    /// <summary>
    ///  工作群关联ID （GroupID）
    /// </summary>
    public long GroupID { get; set; } = 0;

    #region 兼容性，不输出属性

    /// <summary>
    /// 临时字段，给到导出
    /// </summary>
    [JsonIgnore]
    [IgnoreMember]
    [ColumnInfo(Ignore = true)]
    public string TargetText { get; set; }

    /// <summary>
    /// 临时字段，给到导出
    /// </summary>
    [JsonIgnore]
    [IgnoreMember]
    [ColumnInfo(Ignore = true)]
    public string CCText { get; set; }
    /// <summary>
    /// 临时字段，给到导出
    /// </summary>
    [JsonIgnore]
    [IgnoreMember]
    [ColumnInfo(Ignore = true)]
    public string AtText { get; set; }

    /// <summary>
    /// 临时字段，给到导出
    /// </summary>
    [JsonIgnore]
    [IgnoreMember]
    [ColumnInfo(Ignore = true)]
    public string TagText { get; set; }

    /// <summary>
    /// 临时字段，给到导出
    /// </summary>
    [JsonIgnore]
    [IgnoreMember]
    [ColumnInfo(Ignore = true)]
    public string TemplateText { get; set; }

    /// <summary>
    ///  用于兼容客户端
    /// </summary>
    [ColumnInfo(Ignore = true)]
    [JsonIgnore]
    public virtual List<OABaseRelationUserModel> RelationUsers { get; set; } = [];

    /// <summary>
    /// 返回格式化的单据信息
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // Example: DocEntry 1001 with FormID "OATask" gives "1001: OATask".
        return $"{DocEntry}: {FormID}";
    }

    #endregion
}
