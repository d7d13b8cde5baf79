/*
 * Maps the protobuf enum names one-to-one onto the wire integers 0, 1 and 2, which are the values
 * actually encoded.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::ProtoBuf.ProtoContract(Name=@"PBTriggerType")]
  public enum PBTriggerType
  {
    [global::ProtoBuf.ProtoEnum(Value=0, Name=@"tapToLaunch")]
    tapToLaunch = 0,
    [global::ProtoBuf.ProtoEnum(Value=1, Name=@"attackToLaunch")]
    attackToLaunch = 1,
    [global::ProtoBuf.ProtoEnum(Value=2, Name=@"passive")]
    passive = 2
  }
  
}
