/*
 * Reads and writes objects to files with BinaryFormatter, using the same
 * VersionDeserializationBinder in both directions. Load returns null instead of throwing when the
 * file is missing or reading fails. It tries VersionedLoader only when the stream deserializes to
 * null. Save serializes fully into memory before opening the file, and logs any error instead of
 * rethrowing it.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Assets.Scripts.Base.Util;
using System;
using LittleEmpire2.GameLogic.Storage;
using System.Runtime.Serialization;

namespace Assets.Scripts.Base.Util
{
    public static class SerializeUtils
    {
        public static T Load<T>(string filePath) where T : class, IUpgradable
        {
            if (File.Exists(filePath))
            {
                Stream stream = null;
                try
                {
                    IFormatter binFormatter = new BinaryFormatter();
                    binFormatter.Binder = new VersionDeserializationBinder();
                    stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // If the stored object has another type, this cast throws; the catch below
                    // logs it and Load returns null.
                    var b = (T)binFormatter.Deserialize(stream);

                    if (b == null)
                    {
                        // Only a null result reaches the versioned loader; exceptions skip it.
                        return VersionedLoader.LoadVersionedObjectFromPath<T>(filePath);
                    }

                    return b;
                }
                catch (Exception e)
                {
                    Logger.LogError("SerializeUtils.Load Exception: " + e.Message + " " + e.StackTrace);
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
            }
            else
            {
                Logger.Log("SerializeUtils.Load file not exist:" + filePath);
            }

            return null as T;
        }
        public static void Save<T>(T obj, string filePath)
        {
            IFormatter binFormatter = new BinaryFormatter();
            binFormatter.Binder = new VersionDeserializationBinder();
            Stream stream = null;
            try
            {
                // The object is serialized into memory first, so a serialization exception happens
                // before the file is opened or truncated and an existing save stays intact.
                var buffer = new MemoryStream();
                binFormatter.Serialize(buffer, obj);

                if (File.Exists(filePath))
                {
                    // Truncate empties the existing file so a shorter payload leaves no old bytes
                    // behind. Truncate throws on a missing file, which is why there are two
                    // branches.
                    stream = new FileStream(filePath, FileMode.Truncate, FileAccess.Write, FileShare.None);
                }
                else
                {
                    stream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
                }

                buffer.WriteTo(stream);
            }
            catch (Exception e)
            {
                Logger.LogError("SerializeUtils.Save Exception: " + e.Message + " " + e.StackTrace);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
    }
}
