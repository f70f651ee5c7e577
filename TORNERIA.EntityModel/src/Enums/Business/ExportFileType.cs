/*
 * Short-backed export formats; the values jump to 4 for Html and 8 for Image.
 */
using System;

namespace TORNERIA.EntityModel.Enums.Business
{
    public enum ExportFileType : Int16
    {
        Pdf = 0,
        Word = 1,
        Excel = 2,
        Html = 4,
        //纯图片
        Image = 8,
    }
}
