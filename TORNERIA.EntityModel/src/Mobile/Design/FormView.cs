/*
 * One form page of a mobile design: its name and caption, whether it can be edited or show an add
 * button, an optional query button, and the top-level list of bands it displays.
 */
using System.Collections.Generic;
using System.ComponentModel;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.EntityModel.Mobile.Design
{
    public class FormView
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormView()
        {
            this.Caption = string.Empty;
            this.Name = string.Empty;
        }

        private List<Container> list;
        /// <summary>
        /// Container列表
        /// </summary>
        public List<Container> Items
        {
            get
            {
                // The band list is created on first read and kept; GroupBand items inside it can
                // hold further bands, so the layout forms a tree.
                if (list == null)
                {
                    list = new List<Container>();
                }
                return list;
            }
            set
            {
                list = value;
            }
        }

        /// <summary>
        /// 是否可以编辑
        /// </summary>
        public bool CanEdit { get; set; }

        /// <summary>
        /// 该View名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 是否显示增加按钮
        /// </summary>
        public bool ShowAddButton { get; set; }

        /// <summary>
        /// 查询功能的按钮信息
        /// </summary>
        public ViewMenu Button { get; set; }
    }
}
