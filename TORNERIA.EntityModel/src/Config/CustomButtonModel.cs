/*
 * Holds the configuration for a user-defined button: per-language captions, the button type, the
 * target object and how it is shown. It also carries lists of parameter values, return-value
 * mappings and default-value mappings. Each mapping type pairs a table and field with an
 * object-side table and field, and return mappings add an aggregate function type.
 */
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TORNERIA.EntityModel.Config
{
    public class CustomButtonModel
    {
        public bool Enabled { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Captions are keyed by language and start empty, so a lookup must allow for a language
        /// that has no entry.
        /// </summary>
        public Dictionary<LanguageType, string> CaptionLanguages { get; set; } = new Dictionary<LanguageType, string>();
        public string Desc { get; set; }
        public CustomButtonType ButtonType { get; set; }
        public string TableName { get; set; }
        public string FieldName { get; set; }
        public CustomButtonOpenTargetType OpenObj { get; set; }
        public string ObjCode { get; set; }
        public PageShowType ShowType { get; set; }
        public string Condition { get; set; }
        /// <summary>
        /// Form modes are stored as ints, and the list starts empty.
        /// </summary>
        public List<int> DisableFormModes { get; set; } = new List<int>();
        /// <summary>
        /// All three collections start empty and raise change notifications through
        /// ObservableCollection.
        /// </summary>
        public ObservableCollection<QueryParamValueSettingItemModel> Params { get; set; } = new ObservableCollection<QueryParamValueSettingItemModel>();
        public ObservableCollection<ReturnValueCorrespondModel> ReturnValueCorresponds { get; set; } = new ObservableCollection<ReturnValueCorrespondModel>();
        public ObservableCollection<DefaultValueCorrespondModel> DefaultValueCorresponds { get; set; } = new ObservableCollection<DefaultValueCorrespondModel>();
        public bool AfterCloseRefreshQDS { get; set; }
        public bool AfterCloseRefreshFS { get; set; }
        public bool AfterOpenRefreshFS { get; set; }
        public bool ShowInToolMenu { get; set; }
    }

    public class ReturnValueCorrespondModel
    {
        public string TableName { get; set; }
        public string FieldName { get; set; }
        public string ObjTableName { get; set; }
        public string ObjFieldName { get; set; }
        /// <summary>
        /// The aggregate function for this return mapping; DefaultValueCorrespondModel has the same
        /// four fields without it.
        /// </summary>
        public AggregateFunctionType FunctionType { get; set; }
    }

    public class DefaultValueCorrespondModel
    {
        public string TableName { get; set; }
        public string FieldName { get; set; }
        public string ObjTableName { get; set; }
        public string ObjFieldName { get; set; }
    }
}
