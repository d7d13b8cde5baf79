/*
 * Two attack effect kinds, written on the wire as 0 and 1; PHYSICS_DAMAGE, being 0, is the C#
 * default.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::ProtoBuf.ProtoContract(Name=@"PBAttackEffectType")]
  public enum PBAttackEffectType
  {
    [global::ProtoBuf.ProtoEnum(Value=0, Name=@"PHYSICS_DAMAGE")]
    PHYSICS_DAMAGE = 0,
    [global::ProtoBuf.ProtoEnum(Value=1, Name=@"MAGIC_DAMAGE")]
    MAGIC_DAMAGE = 1
  }
  
}
