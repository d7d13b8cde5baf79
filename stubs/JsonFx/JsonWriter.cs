// Stand-in for JsonFx's JsonFx.Json.JsonWriter: hands on to System.Text.Json.
using System.Text.Json;

namespace JsonFx.Json
{
	public static class JsonWriter
	{
		public static string Serialize(object value)
		{
			return JsonSerializer.Serialize(value, value.GetType(), JsonReader.Options);
		}
	}
}
