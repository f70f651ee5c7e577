/*
 * Carries TitleIsCollect, TitleCollectType and GroupTypeSec together. The only constructor
 * requires all three values, but each property stays settable afterwards.
 */
namespace TORNERIA.EntityModel.Business.Message.Handler
{
    public class GroupTypeSetModel
    {
        public GroupTypeSetModel(bool titleIsCollect, string titleCollectType, string groupTypeSec)
        {
           TitleIsCollect = titleIsCollect;
           TitleCollectType = titleCollectType;
           GroupTypeSec = groupTypeSec;
        }


        public bool TitleIsCollect { get; set; }
        public string TitleCollectType { get; set; }
        public string GroupTypeSec { get; set; }
    }
}
