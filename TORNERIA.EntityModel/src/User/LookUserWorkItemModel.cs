using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 获取用户工作事项
    /// </summary>
    public class LookUserWorkItemModel
    {
        private List<AtModel> listAt;
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string  Content { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public OAOrderType OrderType { get; set; }
        /// <summary>
        /// 表单ID
        /// </summary>
        public string FormID { get; set; }
        /// <summary>
        /// 模板ID
        /// </summary>
        public long TemplateID { get; set; }
        /// <summary>
        /// 单据ID
        /// </summary>
        public long DocEntry { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// 用户号
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 头像图片
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// Reading At never returns null, because the list is created on first access. Assigning
        /// null is allowed and is replaced by a fresh list on the next read.
        /// </summary>
        public List<AtModel> At
        {
            get
            {
                if (this.listAt == null)
                {
                    this.listAt = new List<AtModel>();
                }
                return this.listAt;
            }
            set
            {
                this.listAt = value;
            }
        }
    }
}
