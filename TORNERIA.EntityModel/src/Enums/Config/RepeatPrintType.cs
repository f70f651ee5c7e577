/*
 * Repeat-printing policy: Allow is 0 and the default, then Warning (1) and Prohibit (2).
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 表单可重复打印类型
    /// </summary>
    public enum RepeatPrintType : short
    {
        Allow =0,
       
        Warning = 1,
        
        Prohibit = 2
    }
}
