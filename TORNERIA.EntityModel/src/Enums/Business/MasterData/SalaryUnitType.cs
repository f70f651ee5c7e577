namespace TORNERIA.EntityModel.Enums.Business.MasterData
{    
        /// <summary>
        /// 工资发放单位
        /// </summary>
        public enum SalaryUnitType
        {
            /// <summary>
            /// 小时
            /// </summary>
            Hour = 1,
            /// <summary>
            /// 天
            /// </summary>
            Day = 2,
            /// <summary>
            /// 周
            /// </summary>
            Week = 3,
            /// <summary>
            /// 月
            /// </summary>
            Month = 4,
            /// <summary>
            /// 年
            /// </summary>
            Year = 5,
            /// <summary>
            /// 半月
            /// </summary>
            HalfAMouth = 6,
            /// <summary>
            /// 双周
            /// </summary>
            TwoWeek = 7
        }
}
