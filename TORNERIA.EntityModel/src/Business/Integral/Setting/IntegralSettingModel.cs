namespace TORNERIA.EntityModel.Business.Integral.Setting
{
    /// <summary>
    /// 积分设置
    /// </summary>
    public class IntegralSettingModel
    {
    }
}
