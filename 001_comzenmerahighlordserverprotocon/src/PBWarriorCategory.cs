/*
 * Lists five warrior kinds as protobuf enum values 0 to 4. SOLDIER, value 0, is also what
 * PBWarriorConf.category returns when that field is absent.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::ProtoBuf.ProtoContract(Name=@"PBWarriorCategory")]
  public enum PBWarriorCategory
  {
    [global::ProtoBuf.ProtoEnum(Value=0, Name=@"SOLDIER")]
    SOLDIER = 0,
    [global::ProtoBuf.ProtoEnum(Value=1, Name=@"HERO")]
    HERO = 1,
    [global::ProtoBuf.ProtoEnum(Value=2, Name=@"MONSTER")]
    MONSTER = 2,
    [global::ProtoBuf.ProtoEnum(Value=3, Name=@"WALL")]
    WALL = 3,
    [global::ProtoBuf.ProtoEnum(Value=4, Name=@"BLOCK")]
    BLOCK = 4
  }
  
}
