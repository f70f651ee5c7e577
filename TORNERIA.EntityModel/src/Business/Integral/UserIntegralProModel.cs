namespace TORNERIA.EntityModel.Business.Integral
{
    /// <summary>
    /// 用户积分项
    /// </summary>
    public class UserIntegralProModel
    {
    }
}
