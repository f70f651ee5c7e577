using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Enums.Foctoring;

namespace TORNERIA.EntityModel.Business.Foctoring
{
    /// <summary>
    /// 企业与用户关系
    /// </summary>
    [TableInfo("T_ECUR")]
    public class FoctoringCompanyUserRelationModel
    {

        /// <summary>
        /// 企业ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int ID { get; set; }

        /// <summary>
        /// 用户标识
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }

    }
}
