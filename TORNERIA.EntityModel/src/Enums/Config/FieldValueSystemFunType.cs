namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Today is 0, so an unset system function yields the current date.
    /// </summary>
    public enum FieldValueSystemFunType : int
    {
        /// <summary>
        /// 今天
        /// </summary>
        Today = 0,

        /// <summary>
        /// 当前用户标识自动编号
        /// </summary>
        UserSign =1,

        /// <summary>
        /// 员工编码
        /// </summary>
        UserCode =2,

        /// <summary>
        /// 员工姓名
        /// </summary>
        UserName =3,

        /// <summary>
        /// 公司名称
        /// </summary>
        CompanyName = 4,

        /// <summary>
        /// 员工默认部门
        /// </summary>
        UserDftDept = 5
    }
}
