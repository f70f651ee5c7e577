using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Param.ListReq;
using TORNERIA.EntityModel.User;

namespace TORNERIA.EntityModel.Business.OA.Read.Req
{
    /// <summary>
    /// 分页信息
    /// </summary>
    public class OAListSlipReqModel: ListSlipReqModel
    {

        /// <summary>
        /// 构造
        /// </summary>
        public OAListSlipReqModel()
        {
            // Defaults to no filtering by importance, so a request that never sets Importance is
            // not narrowed by it. Enum default zero is not relied on here.
            Importance = FilterImportanceType.NoFilter;
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public OAOrderType OrderType { get; set; }

        /// <summary>
        /// 单据类型（null或empty为全部）
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 联合单据类型
        /// </summary>
        public List<UnionRelatModel> UnionRelats { get; set; }

        /// <summary>
        /// 基础单据状态，or关系
        /// </summary>
        public List<short> BaseStatusOrs { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        public string SearchField1 { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        public string SearchField2 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        public string SearchField3 { get; set; }

        /// <summary>
        /// 操作人（用于MyApprove）、创建人（用于MyCreate）、相关人（OABase，OABaseVirtual）
        /// </summary>
        public List<int> SearchUserSigns { get; set; }

        /// <summary>
        /// 模板类型（用于模板Template）
        /// </summary>
        public List<int> SearchType { get; set; }

        /// <summary>
        /// 使用职工关系
        /// </summary>
        public bool UserRelatIsUsed { get; set; }

        /// <summary>
        /// 职工关系
        /// </summary>
        public CompanyUserRelatModel UserRelat { get; set; }

        /// <summary>
        /// 下属类型
        /// </summary>
        public int MyUnderlingType { get; set; }

        /// <summary>
        /// 我的相关类型，create,Follow,Comment,Read等
        /// </summary>
        private List<OAFilterMeRelatType> meRelats = new List<OAFilterMeRelatType>();

        /// <summary>
        /// 我的相关类型，create,Follow,Comment,Read等
        /// </summary>
        public List<OAFilterMeRelatType> MeRelats
        {
            // Never null. The field starts as an empty list, and the setter below always leaves a
            // list in place.
            get => meRelats;
            set
            {
                // Detaches the list currently held before swapping. A list a caller assigned
                // earlier is left untouched.
                meRelats = new List<OAFilterMeRelatType>();
                // Assigning null leaves a new empty list rather than null.
                if (value != null)
                {
                    // Keeps the caller's list instance, so later changes the caller makes to it
                    // show up in this request.
                    meRelats = value;
                }
            }
        }

        /// <summary>
        /// 单据状态
        /// </summary>
        private List<OAFilterStatusEnum> statusRelats = new List<OAFilterStatusEnum>();
        /// <summary>
        /// 单据状态,
        /// </summary>
        public List<OAFilterStatusEnum> StatusRelats
        {
            // Never null, for the same reason as MeRelats.
            get => statusRelats;
            set
            {
                // Same set rule as MeRelats: detach the old list, then adopt the new one, or stay
                // empty on null.
                statusRelats = new List<OAFilterStatusEnum>();
                if (value != null)
                {
                    statusRelats = value;
                }
            }
        }

        /// <summary>
        /// 基础单据状态集合，or关系
        /// </summary>
        private List<short> statusRelats2 = new List<short>();
        /// <summary>
        /// 基础单据状态集合，or关系
        /// </summary>
        public List<short> StatusRelats2 {
            // Falls back to a fresh empty list if the field is ever null. Items added to that
            // fallback are not stored.
            get => statusRelats2 ?? new List<short>();
            set
            {
                // Detaches the held list before adopting the new instance. Null leaves it
                // empty.
                statusRelats2 = new List<short>();
                if (value != null)
                {
                    statusRelats2 = value;
                }
            }
        }

        /// <summary>
        /// 目标人
        /// </summary>
        public int TargetUserSign { get; set; }

        /// <summary>
        /// 归属公司
        /// </summary>
        public int TargetCompanyID { get; set; }

        /// <summary>
        /// 范围类型
        /// </summary>
        public AroundTypeEnum AroundType { get; set; }

        /// <summary>
        /// 范围值
        /// </summary>
        public string AroundValue { get; set; }

        /// <summary>
        /// 标签查询
        /// </summary>
        public long TagID { get; set; }

        /// <summary>
        /// 重要程度
        /// </summary>
        public FilterImportanceType Importance { get; set; }

        /// <summary>
        /// Company filter list for principals. It follows the same detach-then-adopt rule as the
        /// other list properties.
        /// </summary>
        private List<int> principalCompanyIDs = new List<int>();
        /// <summary>
        /// 负责人的公司Code
        /// </summary>
        public List<int> PrincipalCompanyIDs {
            // Falls back to a fresh empty list if the field is ever null. Additions to that
            // fallback are not kept.
            get => principalCompanyIDs ?? new List<int>();
            set
            {
                // Detaches the held list. Null leaves it empty, and a non-null value is
                // adopted by reference.
                principalCompanyIDs = new List<int>();
                if (value != null)
                {
                    principalCompanyIDs = value;
                }
            }
        }

        /// <summary>
        /// 查询相关职务
        /// </summary>
        public List<string> RoleIDs { get; set; }

        /// <summary>
        /// 查询相关部门
        /// </summary>
        public List<string> DeptCodes { get; set; }

        /// <summary>
        /// 强制关联者
        /// </summary>
        public List<int> ForceLinkUsers { get; set; }

        /// <summary>
        /// 用于启用领导下属过滤条件 MyRelate
        /// </summary>
        public List<int> UnderUsers { get; set; }


        /// <summary>
        /// 需要看所有
        /// </summary>
        public bool ReadOver { get; set; }

        /// <summary>
        /// 客户源
        /// </summary>
        public bool IsWeb { get; set; }

        /// <summary>
        /// 是否查看详情
        /// </summary>
        public bool OpIsViewDetail { get; set; }

        /// <summary>
        /// 获取全部回复
        /// </summary>
        public bool OpIsAllComment { get; set; }

        /// <summary>
        /// 获取完整的已读未读信息
        /// </summary>
        public bool OpIsShowReads { get; set; }

        /// <summary>
        /// 获取待办
        /// </summary>
        public bool OpIsGetPendingCount { get; set; }
    }

    /// <summary>
    /// One FormID and TemplateID pair used in UnionRelats to combine several document types in one
    /// query.
    /// </summary>
    public class UnionRelatModel
    {
        /// <summary>
        /// Paired with TemplateID below. Each entry names one form plus one template.
        /// </summary>
        public string FormID { get;set;} 
        public long TemplateID { get; set; }
    }
}
