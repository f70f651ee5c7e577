/*
 * Describes one detail table of a form by table name, caption and key field names; KeyFields
 * starts empty, not null.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.App.Form
{
    public class AppFormDetailModel
    {
        public string TableName { get; set; }
        public string Caption { get; set; }
        public List<string> KeyFields { get; set; } = new List<string>();
    }
}
