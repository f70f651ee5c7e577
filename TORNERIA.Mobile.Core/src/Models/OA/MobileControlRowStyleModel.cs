using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// A conditional style of a mobile-design project: when CondTableName.CondFieldName compares
    /// with CondValue by Condition, the ApplyFields styles apply.
    /// </summary>
    public class MobileControlRowStyleModel
    {
        public string CondTableName { get; set; }
        public string CondFieldName { get; set; }
        public CondRelationType Condition { get; set; }
        public string CondValue { get; set; }
        public List<MobileControltyleFieldModel> ApplyFields { get; set; } = new List<MobileControltyleFieldModel>();
    }

    /// <summary>
    /// The style a row style gives one control.
    /// </summary>
    public class MobileControltyleFieldModel
    {
        public string ControlName { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
    }
}
