namespace TORNERIA.EntityModel.Enums.Config
{
    //权限码

    public enum PurviewCodeType : int
    {
        //
        // 摘要:
        //     无权限
        NONE = 0,
        //
        // 摘要:
        //     菜单是否可见，权限单据中解决
        MenuVisibleCode = 1,

        //
        // 摘要:
        //     允许打开
        OpenForm = 2,


        //
        // 摘要:
        //     允许数据新增
        AddOrder = 4,
        //
        // 摘要:
        //     允许数据更新
        UpdateOrder = 8,

        //可否看全部
        //
        // 摘要:
        //     仅允许查看所有数据
        ReadAllOrder = 16,
        //
        // 摘要:
        //     仅允许查看所属部门的数据
        ReadDeptOrder = 32,
        //
        // 摘要:
        //     允许查看个人数据
        ReadSelfOrder = 64,
        //
        // 摘要:
        //     允许打印单据
        PrintOrder = 128,


        //
        // 摘要:
        //     单据中有多个表单，由单据处理
        FieldReadOnly = 256,
        //
        // 摘要:
        //     字段可编辑
        FiledWrite = 512,

        //
        // 摘要:
        //     仅允许复制并新增到其他表格
        CopyData = 2048,


        Export = 8192,

        PriceListReadOnly = 16384,


        /// <summary>
        /// Bits 65536, 131072 and 262144 cancel, close and delete; each must stay a single distinct
        /// bit.
        /// </summary>
        CancelOrder = 65536,

        CloseOrder = 131072,

        DeleteOrder = 262144,

        //价格表置灰时需要，基础资料用,行权限代码，业务伙伴默认仓库
        //允许修改
        PriceListWrite = 32768,

        /// <summary>
        /// 524288 is bit 19; new flags must take a bit not yet used.
        /// </summary>
        EditPrintTemplate = 524288
    }
}
