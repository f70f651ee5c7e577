/*
 * Requests attachment property changes as items to save and integer IDs to delete; both lists
 * start null.
 */
using TORNERIA.EntityModel.Business.Document;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class AttachmentPropertySaveReqModel
    {
        public List<AttachmentPropertyModel> SaveList { get; set; }
        public List<int> DelList { get; set; }
    }
}
