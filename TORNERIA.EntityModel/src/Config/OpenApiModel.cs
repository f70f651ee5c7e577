/*
 * Pairs an OpenApiType with a description.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config
{
    public class OpenApiModel
    {
        /// <summary>
        /// ApiID is computed from ApiType on each read, so it cannot be set on its own.
        /// </summary>
        public int ApiID => (int)ApiType;

        public OpenApiType ApiType { get; set; }
        public string Desc { get; set; }
    }
}
