/*
 * Defines six attack categories for configuration messages, each written on the wire as its number
 * 0 to 5; NONE is 0, so default(PBAttackConfigType) is NONE.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::ProtoBuf.ProtoContract(Name=@"PBAttackConfigType")]
  public enum PBAttackConfigType
  {
    [global::ProtoBuf.ProtoEnum(Value=0, Name=@"NONE")]
    NONE = 0,
    [global::ProtoBuf.ProtoEnum(Value=1, Name=@"PHYSICS")]
    PHYSICS = 1,
    [global::ProtoBuf.ProtoEnum(Value=2, Name=@"MAGIC")]
    MAGIC = 2,
    [global::ProtoBuf.ProtoEnum(Value=3, Name=@"EARTH")]
    EARTH = 3,
    [global::ProtoBuf.ProtoEnum(Value=4, Name=@"FIRE")]
    FIRE = 4,
    [global::ProtoBuf.ProtoEnum(Value=5, Name=@"WATER")]
    WATER = 5
  }
  
}
