namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 带区类型
    /// </summary>
    public enum BandType
    {
        /// <summary>
        /// Values are explicit and run without gaps from 0 to 12; a new band takes 13.
        /// </summary>
        ListBand = 0,
        /// <summary>
        /// 列表一行 上图标 下文字
        /// </summary>
        ColumnBand = 1,
        /// <summary>
        /// 列表一行 左图标 右文字
        /// </summary>
        RowBand = 2,
        TableControlBand = 3,
        TablePageBand = 4,
        /// <summary>
        /// 详情分组
        /// </summary>
        GroupBand = 5,
        QueryBand = 6,
        DetailTableBand = 7,
        DetailTableRowBand = 8,
        OtherFieldBand = 9,
        ImageBand = 10,
        DetailTableRowFieldBand = 11,
        MasterDetailRowFieldBand = 12,
        // 移动端代码使用的名称
        List = ListBand,
        ListPage = ListBand,
        Row = RowBand,
        TablePage = TableControlBand,
        TabControl = TableControlBand,
        BaseBand = 13,
    }

    /// <summary>
    /// Numbered left to right, 0 to 2.
    /// </summary>
    public enum AlignmentStyle
    {
        Left = 0,
        Center = 1,
        Right = 2
    }

    public enum ViewMenu
    {
        /// <summary>
        /// Each member except NONE is a single bit, so values combine with |: Add | Edit is 3, Add
        /// | Save is 65.
        /// </summary>
        NONE = 0,

        /// <summary>
        /// 新增
        /// </summary>
        Add = 1 << 0,

        /// <summary>
        /// 编辑
        /// </summary>
        Edit = 1 << 1,

        /// <summary>
        /// 删除
        /// </summary>
        Delete = 1 << 2,

        /// <summary>
        /// 取消
        /// </summary>
        Cancel = 1 << 3,

        /// <summary>
        /// 关闭
        /// </summary>
        Close = 1 << 4,

        /// <summary>
        /// 模板
        /// </summary>
        Templates = 1 << 5,

        /// <summary>
        /// 保存
        /// </summary>
        Save = 1 << 6,

        /// <summary>
        /// 确认
        /// </summary>
        Ok = 1 << 7,

        /// <summary>
        /// 菜单面板
        /// </summary>
        MenuBand = 1 << 15,
        // 移动端代码使用的名称
        New = Add,
        Remove = Delete,
        Confirm = Ok,
        Template = Templates,
        Menu = MenuBand,
        DynamicAction = 1 << 16,
        OtherMenu = 1 << 17,
    }

    /// <summary>
    /// Members are numbered implicitly from 0, so NONE is 0 and CustomeTable is 3; inserting a
    /// member renumbers those after it.
    /// </summary>
    public enum ProjectType : short
    {
        NONE,
        Document,
        Query,
        CustomeTable,
        // 移动端代码使用的名称
        QueryType = Query,
        FormType = Document,
        AlySchedule = 4,
        Designer = 5,
        Mobile = 6,
        OA = 7,
        SAP = 8,
    }

    /// <summary>
    /// RowRecord to ApproveTemplate are numbered 0 to 5 by position, while None is pinned at 100,
    /// so new members added before it continue from 6.
    /// </summary>
    public enum NavType
    {
        /// <summary>
        /// 进入一条记录
        /// </summary>
        RowRecord,
        /// <summary>
        /// 进入单据
        /// </summary>
        Document,
        /// <summary>
        /// 进入查询
        /// </summary>
        Query,
        /// <summary>
        /// 页面跳转
        /// </summary> 
        URL,
        /// <summary>
        /// 打开GPS
        /// </summary>
        GPS,
        /// <summary>
        /// 打开审批模板
        /// </summary>
        ApproveTemplate,
        /// <summary>
        /// 打开表单
        /// </summary>
        Form,
        /// <summary>
        /// 按关键字段打开单据
        /// </summary>
        Doc,
        /// <summary>
        /// 不根据Type跳转
        /// </summary>
        None = 100
    }

    /// <summary>
    /// Values are explicit from 0 to 13, so member order does not affect stored numbers.
    /// </summary>
    public enum ChooseValueType
    {
        /// <summary>
        /// 无
        /// </summary>
        NONE = 0,
        /// <summary>
        /// 所有用户
        /// </summary>
        User = 1,
        /// <summary>
        /// 我的客户
        /// </summary>
        Customer = 2,
        /// <summary>
        /// 我的供应处
        /// </summary>
        supplier = 3,
        /// <summary>
        /// 所有供应处/客户
        /// </summary>
        BP = 4,
        /// <summary>
        /// 我的项目
        /// </summary>
        Project = 5,
        /// <summary>
        /// 公司变卦资产
        /// </summary>
        Expense = 6,
        /// <summary>
        /// 供应处+客户+项目
        /// </summary>
        BPProject = 7,
        /// <summary>
        /// 所有客户
        /// </summary>
        AllCustomer = 8,
        /// <summary>
        /// 所有供应处
        /// </summary>
        AllSupplier = 9,
        /// <summary>
        /// 所有BP
        /// </summary>
        AllBP = 10,
        /// <summary>
        /// 所有项目
        /// </summary>
        AllProject = 11,
        /// <summary>
        /// 所有项目+Bp
        /// </summary>
        AllBPProject = 12,
        /// <summary>
        /// 名片组
        /// </summary>
        CardGroup = 13,
        // 移动端代码使用的名称
        Contract = 14,
        DBValue = 15,
        Delivery = 16,
        ExpType = 17,
        Internal = 18,
        Lead = 19,
        LinkMan = 20,
        Member = 21,
        NoChooseValue = 22,
        None = 23,
        Normal = 24,
        Opportunity = 25,
        RoundRobin = 26,
        Store = 27,
        String = 28,
        Supply = 29,
        人员部门职位 = 30,
        搜索设置 = 31,
    }
}
