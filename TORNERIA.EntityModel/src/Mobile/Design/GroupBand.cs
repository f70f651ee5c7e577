/*
 * Band that groups other bands under a caption; because its items are Containers, groups can nest
 * inside groups.
 */
using System.Collections.Generic;
using System.ComponentModel;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;
namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 组容器类
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class GroupBand : Container
    {
        public GroupBand()
        {
            this.BandType = BandType.GroupBand;
            this.Caption = string.Empty;
        }
        private List<Container> list;
        /// <summary>
        /// 子项
        /// </summary>
        public List<Container> Items
        {
            set
            {
                list = value;
            }
            get
            {
                // Built on first access, so a group with no assigned items reads as empty, and
                // children added to the returned list stay in the group.
                if (list == null)
                {
                    list = new List<Container>();
                }
                return list;
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; }
    }
}
