/*
 * Short-backed workflow states. Doing, TakeBack and Finished alias Run, Stop and End, while
 * Temporary adds the value 5.
 */
namespace TORNERIA.EntityModel.Enums.Approve
{
    public enum WorkFlowStatus : short
    {
        NONE = 0,
        //运行
        Run = 1,
        //停止
        Stop = 2,
        //强制结束
        Kill = 3,
        //正常结束
        End = 4,
        // 移动端代码使用的名称
        Doing = Run,
        TakeBack = Stop,
        Finished = End,
        Temporary = 5,
    }
}
