using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.TeamWork;

namespace TORNERIA.EntityModel.Business.OA.Read.Handler
{
    /// <summary>
    /// OA信息的相关信息
    /// </summary>
    public class OAShortModel
    {
        /// <summary>
        /// OA单据
        /// </summary>
        public long DocEntry { get; set; }
        /// <summary>
        /// OA类型
        /// </summary>
        public virtual OAOrderType OrderType { get; set; }
        /// <summary>
        /// OA单据
        /// </summary>
        public long TemplateID { get; set; }

        /// <summary>
        /// 5就是微应用类型
        /// </summary>
        public TemplateType TemplateType { get; set; }

        /// <summary>
        /// OA归属公司
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// OA创建者
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 数据来源，用于返回前端识别
        /// </summary>
        public string FormID { get; set; } = "";
        /// <summary>
        /// OA是否是公共
        /// </summary>
        public bool IsPublic { get; set; }
        /// <summary>
        /// OA关联信息
        /// </summary>
        public virtual List<OABaseRelationUserModel> RelationUsers { get; set; } = new List<OABaseRelationUserModel>();
        /// <summary>
        /// OA关联的类型:OABase(0)、OATask(2),OAApprove(6)
        /// <see cref="TORNERIA.EntityModel.Enums.OA.OABaseType"/>
        /// </summary>
        public int BaseType { get; set; }
        /// <summary>
        /// OA关联的单据,如果不存在关联则返回-1，而不是0.
        /// 0代表0##0需要关联到数据库T_OABase的T_OABase1
        /// </summary>
        public long BaseEntry { get; set; }
        /// <summary>
        /// OA关联的模板,异常返回-1
        /// 0表示无模板
        /// </summary>
        public long BaseTemplateID { get; set; }
        /// <summary>
        /// 新项目在 2020 02 17日增加
        /// </summary>
        public long GroupID { get; set; }
    }
}
