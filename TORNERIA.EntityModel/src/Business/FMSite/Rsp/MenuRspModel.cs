using System;

namespace TORNERIA.EntityModel.Business.FMSite.Rsp
{
	/// <summary>
	/// 返回值菜单
	/// </summary>
	[Obsolete("移动端调用遗留")]
    public class MenuRspModel:DB.MenuDBModel
    {
	}
}
