/*
 * Bundles the results of creating a group into one value: the IM chat message, the item response
 * model and the title rows.
 */
using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Business.Message.IM;
using TORNERIA.EntityModel.Business.Message.Rsp;
using TORNERIA.EntityModel.Business.OA.OABase;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.Handler
{
    public class GroupCreateRelatModel
    {
        public ImMsgModel Chat { set; get; }
        public ItemRspMsgModel Item { set; get; }
        public List<TitleDBMsgModel> Titles { get; set; }
    }
}
