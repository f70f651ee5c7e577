using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Foctoring
{
    /// <summary>
    /// 账号信息
    /// </summary>
    public class FoctoringAccountInfoRespModel
    {
        /// <summary>
        /// FocSys用户id
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        public string IconUrl { get; set; }

        /// <summary>
        /// 员工所属外贸公司id
        /// 0表示源公司部门账号
        /// >0表示对应的外贸公司id
        /// -1表示无公司信息
        /// </summary>
        public int OutCid { get; set; }

        /// <summary>
        /// 员工所属外贸公司名称
        /// </summary>
        public string OutCompanyName { get; set; }

        /// <summary>
        /// 采用的方案
        /// 1~100表示固有方案，如果不符合，其它则继续采用1
        /// </summary>
        public int SolutionID { get; set; }

        /// <summary>
        /// 对应的角色菜单列表
        /// </summary>
        public List<FoctoringMenuDbModel> Menus { get; set; }

        /// <summary>
        /// 角色列表
        /// </summary>
        public List<FoctoringRoleModel> Roles { get; set; }
    }
}
