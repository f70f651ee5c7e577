/*
 * Adds nothing to the site data model and is marked obsolete.
 */
using TORNERIA.EntityModel.Enums.FMSite;
using System;

namespace TORNERIA.EntityModel.Business.FMSite.Rsp
{
	[Obsolete("移动端调用遗留")]
    public class SiteRspModel:DB.SiteDBModel
    {
    }
}
