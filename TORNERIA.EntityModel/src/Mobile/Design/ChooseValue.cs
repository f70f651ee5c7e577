using System;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 选择值
    /// </summary>
    public class ChooseValue
    {
        /// <summary>
        ///  选择值的类型
        /// </summary>
        public ChooseValueType ValueType { get; set; }

        /// <summary>
        /// 是否可以多选
        /// </summary>
        public bool Multiple { get; set; }

        /// <summary>
        /// 选择的同时选择说明
        /// </summary>
        public bool ChooseDesc { get; set; }

        /// <summary>
        /// 是否上传值
        /// </summary>
        public bool PostValue { get; set; }

        /// <summary>
        ///  选择值页面，允许新增
        /// </summary>
        public bool AddNew { get; set; }
    }
}
