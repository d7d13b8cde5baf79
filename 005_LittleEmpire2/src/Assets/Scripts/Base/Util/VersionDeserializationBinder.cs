/*
 * Resolves each serialized type name against the executing assembly instead of the assembly named
 * in the stream.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace Assets.Scripts.Base.Util
{
    /// <summary>
    /// 反序列化的时候指定序列化的客户端的版本
    /// 客户端和服务的端口向不同，需要区分序列化
    /// </summary>
    public sealed class VersionDeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (!string.IsNullOrEmpty(assemblyName) && !string.IsNullOrEmpty(typeName))
            {
                // The incoming assembly name is discarded, so the type must exist under the same
                // full name in the executing assembly.
                assemblyName = Assembly.GetExecutingAssembly().FullName;
                return Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
            }
            return null;
        }
    }
}
