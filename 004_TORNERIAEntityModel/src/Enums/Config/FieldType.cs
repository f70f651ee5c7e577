using System;

namespace TORNERIA.EntityModel.Enums.Config
{
    public enum FieldType : short
    {
        /// <summary>
        /// None is 0. Sum means a money amount, not an aggregate; use AggregateFunctionType for
        /// aggregation.
        /// </summary>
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

        /// <summary>
        /// Number, BigNumber and ShortNumber are separate kinds; keep their stored numbers fixed.
        /// </summary>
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
        Boolean=20
    }

}
