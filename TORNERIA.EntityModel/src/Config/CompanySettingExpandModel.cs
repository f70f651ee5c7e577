/*
 * Wraps a company's menu setting in one object; MenuSetting may be null until assigned.
 */
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Config.Menu;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config
{
    public class CompanySettingExpandModel
    {
        public MenuSettingModel MenuSetting { get; set; }
    }
    
    
}
