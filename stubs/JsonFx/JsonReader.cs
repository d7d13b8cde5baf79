// Stand-in for JsonFx's JsonFx.Json.JsonReader: hands on to System.Text.Json.
using System;
using System.Text.Json;

namespace JsonFx.Json
{
	public static class JsonReader
	{
		// Public fields are read as well as properties.
		internal static readonly JsonSerializerOptions Options = new JsonSerializerOptions { IncludeFields = true };

		public static object Deserialize(string value, Type type)
		{
			return JsonSerializer.Deserialize(value, type, Options);
		}

		public static T Deserialize<T>(string value)
		{
			return JsonSerializer.Deserialize<T>(value, Options);
		}
	}
}
