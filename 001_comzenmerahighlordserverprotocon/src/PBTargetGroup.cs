/*
 * Maps two named members to protobuf enum numbers 0 and 1; self, at 0, is what
 * default(PBTargetGroup) yields.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::ProtoBuf.ProtoContract(Name=@"PBTargetGroup")]
  public enum PBTargetGroup
  {
    [global::ProtoBuf.ProtoEnum(Value=0, Name=@"self")]
    self = 0,
    [global::ProtoBuf.ProtoEnum(Value=1, Name=@"enemy")]
    enemy = 1
  }
  
}
