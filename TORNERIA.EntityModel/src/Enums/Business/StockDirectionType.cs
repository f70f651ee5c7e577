/*
 * Short-backed stock direction: In is 0, Out is 1 and Move is 2.
 */
using System;

namespace TORNERIA.EntityModel.Enums.Business
{
    public enum StockDirectionType : Int16
    {
        In = 0,
        Out = 1,
        /// <summary>
        /// 转储
        /// </summary>
        Move = 2,
    }
}
