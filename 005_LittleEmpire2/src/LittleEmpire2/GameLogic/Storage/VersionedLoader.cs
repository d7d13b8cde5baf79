/*
 * Saves objects inside a VerData envelope whose version comes from the type's namespace segment
 * such as v1, and loads them by upgrading one version at a time. Each step creates the next
 * version's type by rewriting that segment and lets it copy from the older object.
 */
using System;
using System.Linq;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v1;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Storage
{
	public class VersionedLoader
	{
		private const string VERSION_PREFIX = "v"; 
		
		public VersionedLoader()
		{
		}

		/// <summary>
		/// A static constructor runs before any static member is first used, so this is set before
		/// the first load or store.
		/// </summary>
		static VersionedLoader()
		{
			// Enable Reflection Serialization
			Environment.SetEnvironmentVariable("MONO_REFLECTION_SERIALIZER", "yes");
		}

		public static T LoadVersionedObjectFromPath<T>(string path)
			where T : class, IUpgradable
		{
			VerData verData = Serializer.DeserializeFromFilePath<VerData>(path);

			if (verData == null || verData.Buffer == null)
			{
				Logger.Log("Null versioned data detected.");
				return null;
			}

			Logger.Log(string.Format("Deserialized version: {0}, data length: {1}", verData.Version, verData.Buffer == null ? "(null)" : verData.Buffer.Length.ToString()));
			
			int typeVersion = GetTypeVersion(typeof (T));
			var obj = Serializer.Deserialize(verData.Buffer) as IUpgradable;
			
			// Example: stored version 0 and T in namespace v1 give one pass that builds a v1
			// object from the v0 one; when the stored version is equal or higher, the deserialized
			// object is only cast to T.
			for (int i = verData.Version; i < typeVersion && obj != null; i++)
			{
				var newObj = CreateObjectWithVersion<T>(i + 1) as IUpgradable;
				newObj.InitFromPreviousVersion(obj);
				obj = newObj;
			}

			return obj as T;
		}

		public static void StoreVersionedObjectToPath(object obj, string path)
		{
			// The object is serialized to bytes first, then the envelope holding those bytes is
			// serialized again into the file.
			var verData = new VerData() { Version = GetObjectVersion(obj), Buffer = Serializer.Serialize(obj) };
			Serializer.SerializeToFilePath(verData, path);
		}
		
		public static int GetObjectVersion(object obj)
		{
			return GetTypeVersion(obj.GetType());
		}

		public static int GetTypeVersion(Type type)
		{
			int version = 0;
			// Example: for ...Mail.v1.MailCollection the second-last segment is v1, its first
			// character is dropped and 1 is parsed; a segment such as Storage fails to parse and
			// leaves 0.
			var splits = type.ToString().Split(new []{'.'});
			if (splits.Length > 1)
			{
				string namespaceName = splits[splits.Length - 2];
				if (namespaceName.Length > 1)
				{
					string versionStr = namespaceName.Substring(VERSION_PREFIX.Length); 
					try
					{
						version = int.Parse(versionStr);
					}
					catch (Exception)
					{
						// Version is not in name
						
					}
				}
			}
			return version;
		}
	
		public static object CreateObjectWithVersion(object obj, int version)
		{
			return CreateObjectWithVersion(obj.GetType().ToString(), version);
		}

		public static object CreateObjectWithVersion<T>(int version)
		{
			return CreateObjectWithVersion(typeof(T).ToString(), version);
		}

		public static object CreateObjectWithVersion(string typeName, int version)
		{
			object obj = null;
			var splits = typeName.Split(new []{'.'});
			if (splits.Length > 1)
			{
				string namespaceName = splits[splits.Length - 2];
				if (namespaceName.Length > 1)
				{
					string versionStr = namespaceName.Substring(VERSION_PREFIX.Length); 
					try
					{
						// The parsed value is discarded: parsing only checks that the segment
						// carries a number, and any failure, including a type Activator cannot
						// find in the calling assembly, returns null.
						int.Parse(versionStr);
						splits[splits.Length - 2] = "v" + version;
						string newTypeName = string.Join(".", splits);
						obj = Activator.CreateInstance(null, newTypeName).Unwrap();
					}
					catch (Exception)
					{
						// Version is not in name
					}
				}
			}
			return obj;
		}
	}
}
