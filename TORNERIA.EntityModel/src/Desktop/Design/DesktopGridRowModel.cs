/*
 * One grid row definition: Height defaults to "Auto", MaxHeight and MinHeight to 0.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public class DesktopGridRowModel
    {
        public string Height { get; set; } = "Auto";
        public int MaxHeight { get; set; }
        public int MinHeight { get; set; }
    }
}
