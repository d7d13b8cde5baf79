// Stand-in for the engine add-on Unity Serializer (Serialization.UnitySerializer): stores an object's public fields and properties with its type, handed on to System.Text.Json.
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Serialization
{
	public static class UnitySerializer
	{
		static readonly JsonSerializerOptions Options = new JsonSerializerOptions { IncludeFields = true };

		public static byte[] Serialize(object item)
		{
			JsonObject stored = new JsonObject
			{
				["Type"] = item.GetType().AssemblyQualifiedName,
				["Value"] = JsonSerializer.SerializeToNode(item, item.GetType(), Options)
			};
			return JsonSerializer.SerializeToUtf8Bytes(stored);
		}

		public static void Serialize(object item, Stream stream)
		{
			byte[] bytes = Serialize(item);
			stream.Write(bytes, 0, bytes.Length);
		}

		// The object comes back as the type it was stored as; null when that type is gone.
		public static object Deserialize(byte[] data)
		{
			JsonNode stored = JsonNode.Parse(data);
			Type type = Type.GetType((string)stored["Type"]);
			return type == null ? null : stored["Value"].Deserialize(type, Options);
		}

		public static T Deserialize<T>(byte[] data) where T : class
		{
			return Deserialize(data) as T;
		}

		public static T Deserialize<T>(Stream stream) where T : class
		{
			MemoryStream bytes = new MemoryStream();
			stream.CopyTo(bytes);
			return Deserialize<T>(bytes.ToArray());
		}
	}
}
