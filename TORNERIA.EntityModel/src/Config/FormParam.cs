/*
 * One form parameter: its name, description and type, all held as plain strings.
 */
using MessagePack;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Config
{
    public class FormParam
    {

        public string ParamName { set; get; }

        public string ParamDesc { get; set; }

        public string ParamType { get; set; }
    }
}
