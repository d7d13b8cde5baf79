/*
 * Keeps a static map from integer ids to types and converts JSON with JsonFx. Deserialize(id,
 * json) looks up the registered type and returns null with a warning for an unknown id.
 * RegisterType keeps the first type for an id, and Serialize returns null for null input.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;

namespace LittleEmpire2.Base.NetWork
{
	/// <summary>
	/// Http message serializer.
	/// </summary>
	class HttpMsgSerializer
	{
		public static Dictionary<int, Type> m_registeredType = new Dictionary<int, Type>();
		
		public static void RegisterType(int id, Type deserizlTye)
		{
			if(m_registeredType.ContainsKey(id))
			{
				Logger.LogWarning("duplicate id: " + id);
				return;
			}
			
			m_registeredType.Add(id, deserizlTye);
		}
		
		public static void UnRegiserType(int id)
		{
			if(m_registeredType.ContainsKey(id))
			{
				m_registeredType.Remove(id);
			}
		}
		
		public static object Deserialize(int id, string json)
		{
			if(!m_registeredType.ContainsKey(id))
			{
				Logger.LogWarning("unregistered id: " + id);
				return null;
			}
			
			var type = m_registeredType[id];
			return JsonReader.Deserialize(json, type);
		}
		
		public static T Deserialize<T>(string json)
		{
			return JsonReader.Deserialize<T>(json);
		}
		
		public static string Serialize(object obj)
		{
			if(obj == null)
			{
				return null;
			}
			
			return JsonWriter.Serialize(obj);
		}
	}
}
