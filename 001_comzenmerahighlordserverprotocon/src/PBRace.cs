/*
 * Defines three race values as a protobuf-net enum; each is written on the wire as its number, 0,
 * 1 or 2.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::ProtoBuf.ProtoContract(Name=@"PBRace")]
  public enum PBRace
  {
    [global::ProtoBuf.ProtoEnum(Value=0, Name=@"R_ORC")]
    R_ORC = 0,
    [global::ProtoBuf.ProtoEnum(Value=1, Name=@"R_HUMAN")]
    R_HUMAN = 1,
    [global::ProtoBuf.ProtoEnum(Value=2, Name=@"R_TROLL")]
    R_TROLL = 2
  }
  
}
