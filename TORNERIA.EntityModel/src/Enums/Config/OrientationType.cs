namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Horizontal is 0, so unset layouts run horizontally.
    /// </summary>
    public enum OrientationType : int
    {
        /// <summary>
        /// 水平方向
        /// </summary>
        Horizontal = 0,

        /// <summary>
        /// 垂直方向
        /// </summary>
        Vertical = 1
    }
}
