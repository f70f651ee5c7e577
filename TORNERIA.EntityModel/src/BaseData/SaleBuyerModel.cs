
/*
 * Maps table OSLP by SlpCode; Sale and Buyer read columns U_IsSale and U_IsBuyer and are nullable.
 */
namespace TORNERIA.EntityModel.BaseData
{
    [TableInfo("OSLP")]
    public class SaleBuyerModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int SlpCode { get; set; }
        public string SlpName { get; set; }
        [ColumnInfo(Name = "U_IsSale")]
        public bool? Sale { get; set; }
        [ColumnInfo(Name = "U_IsBuyer")]
        public bool? Buyer { get; set; }
    }
}
