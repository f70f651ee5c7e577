/*
 * Assigns thirteen system modules their own negative integer codes, running from -1 down to -13.
 */
namespace TORNERIA.EntityModel.Enums.Scan
{
    /// <summary>
    /// 迁移的系统主功能模块枚举(存储负数)
    /// </summary>
    public enum ScanSystemModuleType
    {
        /// <summary>
        /// Values step down by one with no gaps or repeats, so the next unused code is -14.
        /// </summary>
        SplitLableModule = -1,
        ScanQueryModule = -2,
        BarCodeValidModule = -3,
        PutOutStockLocModule = -4,
        PutInStockLocModule = -5,
        MoveStockLocModule = -6,
        UpOnTheShelvesModule = -7,
        BarCodePictureModule = -8,
        PutExpreessNumModule = -9,
        PickReCheckModule = -10,
        PackageReCheckModule = -11,
        TakePicturesUploadModule = -12,
        PrintCustomerLabelModule = -13,
    }

}
