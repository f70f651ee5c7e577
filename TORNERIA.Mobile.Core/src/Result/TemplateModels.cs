using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.TeamWork;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.TeamWork.Rsp
{
    using TORNERIA.EntityModel.Business.TeamWork.Handler;

    /// <summary>
    /// A custom OA template: its fields, icon and the users allowed to use it.
    /// </summary>
    public class TemplateRspModel
    {
        public int TemplateID { get; set; }
        public string TemplateName { get; set; }
        public string ImageUrl { get; set; }
        public string OAFormID { get; set; }
        public OAOrderType OAOrderType { get; set; }
        public List<TemplateFieldModel> CustmoFields { get; set; } = new List<TemplateFieldModel>();
        public List<TemplateUserDbModel> AuthUsers { get; set; }
    }

}

namespace TORNERIA.EntityModel.Business.TeamWork.Handler
{
    using System.Collections.Generic;
    using TORNERIA.EntityModel.Enums.Config;
    using TORNERIA.EntityModel.Enums.TeamWork;

    /// <summary>
    /// One field of a custom template.
    /// </summary>
    public class TemplateFieldModel
    {
        public string FieldName { get; set; }
        public FieldType FieldType { get; set; }
        public string FieldCaption { get; set; }
        public TemplateFieldTitleDirectionType CaptionDirection { get; set; }
        public bool NotNull { get; set; }
        public string NullPrompt { get; set; }
        public bool MultiLine { get; set; }
        public bool IsDropItem { get; set; }
        public List<TemplateFieldDropItemModel> DropDownItem { get; set; } = new List<TemplateFieldDropItemModel>();
    }

    public class TemplateFieldDropItemModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A user or department a template is shared with.
    /// </summary>
    public class TemplateUserDbModel
    {
        public int TemplateID { get; set; }
        public int ObjType { get; set; }
        public string ObjValue { get; set; }
        public string ObjName { get; set; }
    }
}

namespace TORNERIA.EntityModel.Param.FormatSearch
{
    using TORNERIA.EntityModel.Config;
    using TORNERIA.EntityModel.Enums.Config;
    using TORNERIA.EntityModel.Param.Query;

    /// <summary>
    /// Request of a server-side format search on a designer form.
    /// </summary>
    public class DocumentFsParamModel
    {
        public string FormID { get; set; }
        public FormModeType FormMode { get; set; }
        public OrderFormIDType OrderFormID { get; set; }
        public string ControlID { get; set; }
        public string ControlValue { get; set; }
        public string TableName { get; set; }
        public int CurrentRow { get; set; }
        public FormatSearchExecuteType FormatSearchExecuteType { get; set; }
        public DataSetModel DataSource { get; set; }
        public DataTableModel SelectData { get; set; }
    }

    /// <summary>
    /// Reply of a format search: the changed data, table name to rows.
    /// </summary>
    public class DocFormatSearchDataParamModel
    {
        public DocFormatSearchDataSourceModel DataSource { get; set; }
    }

    public class DocFormatSearchDataSourceModel
    {
        public Dictionary<string, List<Dictionary<string, object>>> Data { get; set; }
    }
}

namespace TORNERIA.EntityModel.Mobile.Base
{
    /// <summary>
    /// Row fields every designer record carries.
    /// </summary>
    public class EntityBase
    {
        /// <summary>
        /// "A" for a row added on the device.
        /// </summary>
        public string RowStatus { get; set; }
    }
}
