namespace TORNERIA.EntityModel.Enums.TeamWork
{
    /// <summary>
    /// 标题排版位置枚举，None=0, 左右  = 1,上下 = 2
    /// </summary>
    public enum TemplateFieldTitleDirectionType { None = 0, LeftRight = 1, UpDown = 2,
    // 移动端代码使用的名称
    Horizontal = LeftRight,
    Vertical = UpDown,
    Levt = LeftRight,
    ToRight = 4,
}
}
