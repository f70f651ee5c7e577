/*
 * Holds a layout string for one named gauge of a form.
 */
namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 移动端 预留
    /// </summary>
    public class FormGuagesLayoutModel
    {
        public string FormID { get; set; }

        public string GaugesName { get; set; }
        public string Layout { set; get; }
    }
}
