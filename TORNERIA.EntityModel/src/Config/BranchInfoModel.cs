/*
 * Pairs an integer branch code with its display name.
 */
using MessagePack;
using TORNERIA.EntityModel.Desktop.Design;

namespace TORNERIA.EntityModel.Config
{
    public class BranchInfoModel
    {
        public int Code { get; set; }
        public string Name { get; set; }
    }
}
