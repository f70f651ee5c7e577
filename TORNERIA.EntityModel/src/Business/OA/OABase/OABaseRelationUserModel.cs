/*
 * Relation rows that link an OA document to a user, role or department. The base class is not
 * mapped to a table and holds the four primary-key columns plus Status. The derived classes add no
 * members and differ only in the table their TableInfo names. Key joins the four key columns into
 * one string, and the two comparers treat rows as the same when those four values match, as
 * Distinct, Except or a HashSet would use them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    /// <summary>
    /// OA一体化：OA的关系模型，基类
    /// </summary>
    [TableInfo("", NotMap = true)]
    public class OABaseRelationUserModel
    {
        /// <summary>
        /// OA单据编号
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public long DocEntry { get; set; }

        /// <summary>
        /// OA关系
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public OARelationSourceType SourceType { get; set; }

        /// <summary>
        /// OA：导出的身份类型，UserRoleType，岗位、部门、职工
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public UserRoleDeptType ObjType { get; set; }

        /// <summary>
        /// OA：状态
        /// </summary>
        public short Status { get; set; }

        /// <summary>
        /// OA关系的值
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string ObjValue { get; set; } = "";

        /// <summary>
        /// 主键
        /// </summary>
        [JsonIgnore]
        [ColumnInfo(Ignore = true)]
        public string Key
        {
            // The enums are cast to short, so their numbers appear instead of their names. For
            // example, DocEntry 42, SourceType 1, ObjType 3 and ObjValue "u7" give "42_1_3_u7".
            // The value is rebuilt from the current fields on each read.
            get => $@"{DocEntry}_{(short)SourceType}_{(short)ObjType}_{ObjValue}";
            // Assignments are discarded so that the key is always derived from the fields. A
            // mapper or serializer that writes to it still succeeds, and nothing it writes is
            // kept.
            set { }
        }
    }

    /// <summary>
    /// 工作共享
    /// </summary>
    [TableInfo("T_OASH1")]
    public class OAShareRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 公司公告
    /// </summary>
    [TableInfo("T_OABB1")]
    public class OABBSRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 工作审批
    /// </summary>
    [TableInfo("T_OAWF1")]
    public class OAApproveRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 任务
    /// </summary>
    [TableInfo("T_OATA1")]
    public class OATaskRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 工作日程
    /// </summary>
    [TableInfo("T_OAJO1")]
    public class OAJournalRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 外出签到
    /// </summary>
    [TableInfo("T_OAOS1")]
    public class OAOutSigninRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 六事件
    /// </summary>
    [TableInfo("T_OASE1")]
    public class OASixEventRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 拜访报告
    /// </summary>
    [TableInfo("T_OAVR1")]
    public class OAVisitorReportRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 待办
    /// </summary>
    [TableInfo("T_OATD1")]
    public class OATodoRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 扩展表（非公开模型）
    /// </summary>
    [TableInfo("T_OAEA1")]
    public class OAExtendRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 扩展表（公开模型）
    /// </summary>
    [TableInfo("T_OAEB1")]
    public class OAScoreExtendRelationUserModel : OABaseRelationUserModel
    {
    }

    /// <summary>
    /// 对比关系模型
    /// </summary>
    public class OABaseRelationUserComparer : IEqualityComparer<OABaseRelationUserModel>
    {
        /// <summary>
        /// 判断两者Equal
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(OABaseRelationUserModel x, OABaseRelationUserModel y)
        {
            // Compares the same four columns that are marked as primary key; Status is ignored. A
            // null on either side, including both null, gives false. ObjValue uses string ==,
            // which is ordinal and case-sensitive, so "A1" and "a1" are different rows.
            return (x != null) && (y != null)
                               && (x.DocEntry == y.DocEntry)
                               && (x.SourceType == y.SourceType)
                               && (x.ObjType == y.ObjType)
                               && (x.ObjValue == y.ObjValue);
        }

        /// <summary>
        /// 获取哈希
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GetHashCode(OABaseRelationUserModel obj)
        {
            // The hash comes from the ToString text, not from the four compared fields. Any two
            // rows this Equals accepts must produce equal ToString text for hashed collections to
            // group them.
            return obj.ToString().GetHashCode();
        }
    }

    /// <summary>
    /// 对比关系模型
    /// </summary>
    public class OAApproveRelationUserComparer : IEqualityComparer<OAApproveRelationUserModel>
    {
        /// <summary>
        /// 判断两者Equal
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(OAApproveRelationUserModel x, OAApproveRelationUserModel y)
        {
            // Same rule as OABaseRelationUserComparer, typed to approve relation rows only. It
            // matches DocEntry, SourceType, ObjType and ObjValue, and null on either side gives
            // false.
            return (x != null) && (y != null)
                               && (x.DocEntry == y.DocEntry)
                               && (x.SourceType == y.SourceType)
                               && (x.ObjType == y.ObjType)
                               && (x.ObjValue == y.ObjValue);
        }

        /// <summary>
        /// 获取哈希
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GetHashCode(OAApproveRelationUserModel obj)
        {
            // Like the base comparer, it hashes the ToString text rather than the compared
            // columns.
            return obj.ToString().GetHashCode();
        }
    }
}
