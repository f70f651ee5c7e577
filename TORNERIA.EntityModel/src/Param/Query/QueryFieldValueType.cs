namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 查询字段值类型
    /// </summary>
    public enum QueryFieldValueType
    {
        /// <summary>
        /// 条件值
        /// </summary>
        CondtionValue = 0,
        /// <summary>
        /// 最大值
        /// </summary>
        Max = 1,
        /// <summary>
        /// 最小值
        /// </summary>
        Min = 2,
        /// <summary>
        /// 先int算法
        /// </summary>
        NextInt = 3,
        /// <summary>
        /// 后long算法
        /// </summary>
        NextLong = 4,
        /// <summary>
        /// 平均数
        /// </summary>
        Average = 5,
        /// <summary>
        /// 求和
        /// </summary>
        Sum = 6,
        /// <summary>
        /// 求总数
        /// </summary>
        Count = 7,

    }
}
