/*
 * Holds a query ID with an active flag and a remark.
 */
namespace TORNERIA.EntityModel.Config
{
    public class OrderCheckSettingModel
    {
        public string QueryID { get; set; }
        public bool IsActive { get; set; }
        public string Remark { get; set; }
    }
}
