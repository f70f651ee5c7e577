namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Sizes ascend with the value, from ExtraSmall 0 to ExtraLarge 3.
    /// </summary>
    public enum MenuItemSizeType :int
    {
        //
        // 摘要:
        //     超小图标大小。
        ExtraSmall = 0,
        //
        // 摘要:
        //     小图标大小。
        Small = 1,
        //
        // 摘要:
        //     大图标大小。
        Large = 2,
        //
        // 摘要:
        //     特大图标大小。
        ExtraLarge = 3,
    }
}
