/*
 * Static wrappers around UnitySerializer that move objects to and from byte arrays or files,
 * logging each file path first. The file methods open a stream, hand it to the serializer and
 * dispose it afterwards, while the byte-array methods pass straight through.
 */
using System.IO;

namespace LittleEmpire2.GameLogic.Storage
{
	public class Serializer
	{
		public Serializer()
		{

		}

		public static T DeserializeFromFilePath<T>(string filePath)
			where T : class
		{
			T value = null;
			
			Logger.Log("Deserializing from file: " + filePath);
			
			// File.OpenRead throws when the file is missing, so callers check existence first; the
			// using block closes the stream even if deserialization throws.
			using (FileStream fileStream = File.OpenRead(filePath))
			{
				value = Serialization.UnitySerializer.Deserialize<T>(fileStream);	
			}

			return value;
		}

		public static void SerializeToFilePath(object obj, string filePath)
		{
			Logger.Log("Serializing to file: " + filePath);
			
			// FileMode.Create truncates an existing file, so writing shorter data over a longer
			// existing file leaves no old tail bytes in place.
			using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
			{
				Serialization.UnitySerializer.Serialize(obj, fileStream);
			}
		}

		public static T Deserialize<T>(byte[] bytes)
			where T : class
		{
			return Serialization.UnitySerializer.Deserialize<T>(bytes);
		}

		public static object Deserialize(byte[] bytes)
		{
			return Serialization.UnitySerializer.Deserialize(bytes);
		}

		public static byte[] Serialize(object obj)
		{
			return Serialization.UnitySerializer.Serialize(obj);
		}
	}
}
