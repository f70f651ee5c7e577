/*
 * Holds one link for a field: an ID, an int link type, its parameter text and a sort index.
 */
namespace TORNERIA.EntityModel.Config
{
    public class FieldLinkModel
    {
        public int ID { get; set; }
        public int LinkType { get; set; }
        public string LinkParam { get; set; }
        public int SortIndex { get; set; }
    }
}
