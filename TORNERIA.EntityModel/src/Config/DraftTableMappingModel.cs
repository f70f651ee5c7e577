/*
 * Maps a table to its draft table and holds a list of field-to-draft-field pairs. The list starts
 * empty and raises change notifications.
 */
using System.Collections.ObjectModel;

namespace TORNERIA.EntityModel.Config
{
    public class DraftTableMappingModel
    {
        public string TableName { get; set; }
        public string DraftTable { get; set; }
        public ObservableCollection<DraftTableFieldMappingModel> FieldMappings { get; set; } = new ObservableCollection<DraftTableFieldMappingModel>();
    }

    public class DraftTableFieldMappingModel
    {
        public string FieldName { get; set; }
        public string DraftField { get; set; }
    }
}
