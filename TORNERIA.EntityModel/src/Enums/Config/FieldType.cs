/*
 * Classifies a field's value kind, backed by short; the desktop kinds run 0–20 and the mobile
 * names follow from 21. Many mobile names are aliases that refer to members declared after them,
 * which C# resolves by value: ChooseSingle = List = Char gives 8, and TextBox = Text = None gives
 * 0.
 */
using System;

namespace TORNERIA.EntityModel.Enums.Config
{
    public enum FieldType : short
    {
        None = 0,


        Date = 1,
        Quantity = 2,
        Price = 3,
        Time = 4,
        /// <summary>
        /// 金额
        /// </summary>
        Sum = 5,
        Rate = 6,
        Percent = 7,
        Char = 8,
        Image = 9,
        Number = 10,

        BigNumber = 11,
        PercentSymbol = 12,
        /// <summary>
        /// 日期时间
        /// </summary>
        DateTime = 13,
        ShortNumber=14,
        /// <summary>
        /// 地址
        /// </summary>
        Address=15,
        /// <summary>
        /// 网址
        /// </summary>
        Website=16,
        /// <summary>
        ///  邮箱
        /// </summary>
        EMail=17,
        /// <summary>
        /// 手机号码
        /// </summary>
        MobilePhone=18,
        /// <summary>
        /// 电话
        /// </summary>
        Tel=19,

        /// <summary>
        /// 是/ 否
        /// </summary>
        Boolean=20,
        // 移动端代码使用的名称
        BL = 21,
        CHUANGZI = 22,
        /// <summary>
        /// Because aliases share values, a switch cannot list both Char and List as case labels,
        /// and ToString on 8 may return any of Char, List, ListField or ChooseSingle.
        /// </summary>
        ChooseSingle = List,
        Counter = Sum,
        DATE = 25,
        DATETIME = 26,
        DIC = 27,
        DateAndTime = 28,
        DateField = Date,
        DateTimeField = DateTime,
        DateTime日期 = 31,
        DateTime时间 = 32,
        Decimal = 33,
        Department = 34,
        FLOAT = 35,
        Integer = 36,
        List = Char,
        ListField = List,
        MOBILE = 39,
        MONEY = 40,
        Money = Price,
        NUMBER = 42,
        Numerical = Number,
        PERCENT = 44,
        PX = 45,
        PercentSign = 46,
        Picture = 47,
        QUANTITY = 48,
        QY = 49,
        Qty = 50,
        RATE = 51,
        Roles = 52,
        SCALE = 53,
        Selection = 54,
        TELEPHONE = 55,
        TIME = 56,
        Text = None,
        TextArea = 58,
        TextBox = Text,
        TimeField = Time,
        Unit = 61,
        ZHBFB = 62,
        ZJ = 63,
        图片类型 = 64,
        拨号 = 65,
        数字 = 66,
        数量 = 67,
        文件类型 = 68,
        文本公式 = 69,
        比率 = 70,
        百分比 = 71,
        货币 = 72,
    }

}
