/*
 * Json.NET ISO date converter that formats dates as yyyy-MM-ddTHH:mm:ssK, without fractional
 * seconds.
 */
using Newtonsoft.Json.Converters;

namespace TORNERIA.DataUtils.Converter
{
	public class Rfc3339DateTimeJsonConverter : IsoDateTimeConverter
	{
		public Rfc3339DateTimeJsonConverter()
		{
			this.DateTimeFormat = "yyyy-MM-ddTHH:mm:ssK";//RFC 標準只到tick-s,到相等或近乎都會相等!
		}
	}
}
