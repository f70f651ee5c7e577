using System.Collections.Generic;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Config.ProjectTools
{
    /// <summary>
    /// UserSign of -1 means the system layout and 0 means all users; AllForms selects every form
    /// instead of the Forms list.
    /// </summary>
    public class CopyGridColumnPositionModel
    {
        /// <summary>
        /// 从用户, usersign(-1: system,0:all user)
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 复制到用户Usersign
        /// </summary>
        public List<int> ToUser { get; set; } = new List<int>();

        /// <summary>
        /// 窗体
        /// </summary>
        public List<CopyGridColumnPositionItemModel> Forms { get; set; }

        /// <summary>
        /// 是否全部复制
        /// </summary>
        public bool AllForms { get; set; }
    }

    /// <summary>
    /// Both fields are used on the client only; an empty queryID copies just the form layout.
    /// </summary>
    public class CopyGridColumnPositionItemModel
    {
        /// <summary>
        /// 窗体ID
        /// 服务端不用传，客户端使用
        /// </summary>
        public string FormID { get; set; }
        /// <summary>
        /// 对应报表的ID，如果为空，只复制窗体布局
        /// 服务端不用传，客户端使用
        /// </summary>
        public string queryID { get; set; }
    }
}
