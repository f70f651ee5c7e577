/*
 * Describes how a table relates to its parent table within a form. It holds an auto-add-row flag
 * and condition, plus two string-to-string dictionaries for relation fields and mapped fields.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class FormTableRelationSettingModel
    {
        public string TableName { get; set; }
        public string ParentTableName { get; set; } // 父表
        public bool AutoAddRow { get; set; }
        public string AutoAddRowConditon { get; set; }
        public bool OnlyOneRowMapFieldKeepSame { get; set; }
        /// <summary>
        /// Both dictionaries start empty, and dictionary keys are unique, so each field name
        /// appears at most once in each map.
        /// </summary>
        public Dictionary<string, string> RelationFields { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> MapFields { get; set; } = new Dictionary<string, string>();
    }
}
