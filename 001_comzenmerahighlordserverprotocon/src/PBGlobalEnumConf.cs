/*
 * Holds two enums as nested protobuf contracts inside a message class that has no fields of its
 * own, so they are referenced as PBGlobalEnumConf.PBHeroStatus and PBGlobalEnumConf.PBTaskStatus.
 * The ProtoEnum values fix the integers sent on the wire, and renumbering a member changes what
 * already-encoded data decodes to.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGlobalEnumConf")]
  public class PBGlobalEnumConf : global::ProtoBuf.IExtensible
  {
    public PBGlobalEnumConf() {}
    
    [global::ProtoBuf.ProtoContract(Name=@"PBHeroStatus")]
    public enum PBHeroStatus
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"NOT_RECRUITED")]
      NOT_RECRUITED = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"IN_STABLE")]
      IN_STABLE = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"FIRE_OUT")]
      FIRE_OUT = 2
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"PBTaskStatus")]
    public enum PBTaskStatus
    {
      /// <summary>
      /// The zero member is what a field of this enum type holds when nothing has set it.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"PBTaskStatus_Locked")]
      PBTaskStatus_Locked = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"PBTaskStatus_Pass")]
      PBTaskStatus_Pass = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"PBTaskStatus_Available")]
      PBTaskStatus_Available = 2
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
