/*
 * Comparison operators for query conditions, NONE through NotBetween at 0–11. The names added for
 * mobile code alias existing members (GreaterThan equals Greaterthan, 2), except StrIn, which
 * takes the new value 12.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum CondRelationType : int
    {
        NONE = 0,

        Equal = 1,

        Greaterthan = 2,

        GreaterthanEqual = 3,

        Lessthan = 4,

        LessthanEqual = 5,

        NotEqual = 6,

        Like = 7,

        IN = 8,
        /// <summary>
        /// 不在
        /// </summary>
        NOT_IN = 9,

        Between = 10,

        NotBetween = 11,
        // 移动端代码使用的名称
        GreaterThan = Greaterthan,
        GreatorEqual = GreaterthanEqual,
        LessThan = Lessthan,
        LessEqual = LessthanEqual,
        StrIn = 12,
    }
}
