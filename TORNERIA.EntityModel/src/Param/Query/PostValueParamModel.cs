/*
 * Carries a single string value in a post request.
 */
namespace TORNERIA.EntityModel.Param.Query
{
    public class PostValueParamModel
    {
        public string PostValue { get; set; }
    }
}
