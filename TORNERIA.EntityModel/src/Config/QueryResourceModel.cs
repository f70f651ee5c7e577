/*
 * Pairs a QueryModel with a ClassName string; both start null.
 */
using MessagePack;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Config
{
    public class QueryResourceModel
    {

        public QueryModel Query { get; set; }

        public string ClassName { get; set; }
    }
}
