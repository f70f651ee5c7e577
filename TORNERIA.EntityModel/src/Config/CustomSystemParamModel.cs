/*
 * Name, description and value of one custom system parameter, all strings.
 */
namespace TORNERIA.EntityModel.Config
{
	public class CustomSystemParamModel
	{

		public string FieldName { get; set; }

		public string FieldDesc { get; set; }

		public string FieldValue { get; set; }
	}
}
