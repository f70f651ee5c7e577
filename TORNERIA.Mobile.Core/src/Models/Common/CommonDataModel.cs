/*
 * Holds an untyped object Data payload together with a CommonDataTypeEnum DataType tag.
 */
using TORNERIA.Mobile.Core.Models.Enums;

namespace TORNERIA.Mobile.Core.Models.Common
{
    public class CommonDataModel
    {
        public CommonDataTypeEnum DataType { get; set; }

        public object Data { get; set; }
    }
}
