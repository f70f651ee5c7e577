using Newtonsoft.Json;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.Follow.Resp;
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.TeamWork;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    /// <summary>
    /// OA一体化：有工作得分的单据Model
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("", NotMap = true)]
    public abstract class OAScoreBaseModel : OABaseModel
    {
        /// <summary>
        ///责任人
        /// </summary>
        public int ExecUser { get; set; }

        /// <summary>
        ///责任人名称
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string ExecUserName { get; set; }

        /// <summary>
        ///工作得分，0自评，1-5他人评
        /// </summary>
        public short Score { get; set; }

        /// <summary>
        /// 工作状态
        /// </summary>
        public OAJournalStatus Status { get; set; }
    }
}
