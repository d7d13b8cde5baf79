/*
 * Enumerates three outcomes with their wire values pinned by ProtoEnum; because an enum defaults
 * to 0, an uninitialized PBResultType reads as win rather than unfinished.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace com.zenmera.highlordserver.proto.rpc
{
    [global::ProtoBuf.ProtoContract(Name=@"PBResultType")]
    public enum PBResultType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"win", Value=0)]
      win = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"lose", Value=1)]
      lose = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"unfinished", Value=2)]
      unfinished = 2
    }
	
}

#endregion
#pragma warning restore 1591, 0612
