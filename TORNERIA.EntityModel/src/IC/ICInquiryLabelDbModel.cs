/*
 * Maps an inquiry label to table T_ICIL, adding an operation type to the shared label fields.
 */
using MessagePack;
using TORNERIA.EntityModel.Enums.IC;

namespace TORNERIA.EntityModel.IC
{
    [TableInfo("T_ICIL")]
    public class ICInquiryLabelDbModel: ICLabelBaseModel
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public ICInquireOptType OptType { get; set; }   
    }
}
