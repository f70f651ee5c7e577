namespace TORNERIA.EntityModel.Enums.Config
{
    public enum FormatSearchActionType : short
    {
        /// <summary>
        /// NONE is 1, not 0, so a default value of 0 matches no member.
        /// </summary>
        NONE = 1,
       
        /// <summary>
        /// 存在取值 DataType = ValueType Query
        /// </summary>
        ExistValue = 2,

        /// <summary>
        /// 存在取值
        /// </summary>
        Query=3,
        // 移动端代码使用的名称
        Filling = 4,
    }
}
