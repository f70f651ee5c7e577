/*
 * Pairs a document entry with its content text for one calendar date item.
 */
namespace TORNERIA.EntityModel.Business.OA.Look
{
    public class LookCalendarDateItemModel
    {
        public long DocEntry { get; set; }
        public string Content { get; set; }
    }
}
