/*
 * Wraps the nested PBTechTarget enum (SELF 0, ENEMY 1, NEUTRAL 2) in a message type with no fields
 * of its own beyond the unknown-field store; code refers to it as PBBattleEnum.PBTechTarget.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBattleEnum")]
  public class PBBattleEnum : global::ProtoBuf.IExtensible
  {
    public PBBattleEnum() {}
    
    [global::ProtoBuf.ProtoContract(Name=@"PBTechTarget")]
    public enum PBTechTarget
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"SELF")]
      SELF = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"ENEMY")]
      ENEMY = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"NEUTRAL")]
      NEUTRAL = 2
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
