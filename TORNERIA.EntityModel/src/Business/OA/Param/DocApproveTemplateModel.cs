using MessagePack;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// OA添加审批模板参数
    /// </summary>
    public class DocApproveTemplateModel
    {
        /// <summary>
        /// 审批模板Code
        /// </summary>
        public int WtmCode { get; set; }
        /// <summary>
        /// 审批模板Name
        /// </summary>
        public string WtmName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public List<DocApproveTemplateApproveUserModel> ApproveUser { get; set; }

    }
    /// <summary>
    /// 审批人
    /// </summary>
    public class DocApproveTemplateApproveUserModel
    {

        /// <summary>
        /// 默认构造，用于序列化
        /// </summary>
        public DocApproveTemplateApproveUserModel()
        {
        }
        /// <summary>
        /// 带参数构造方法
        /// </summary>
        /// <param name="userSign"></param>
        /// <param name="userName"></param>
        public DocApproveTemplateApproveUserModel(int userSign, string userName)
        {
            // IconUrl is not set here. It is filled later and is excluded from both JSON and
            // MessagePack output.
            UserSign = userSign;
            UserName = userName;
        }
        /// <summary>
        /// 审批人
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 审批人图像
        /// </summary>
        [IgnoreMember]
        [JsonIgnore]
        public string IconUrl { get; set; }
    }
}
