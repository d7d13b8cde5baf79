/*
 * Two attack kinds sent as 0 and 1; physical, being 0, is the C# default value.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::ProtoBuf.ProtoContract(Name=@"PBAttackType")]
  public enum PBAttackType
  {
    [global::ProtoBuf.ProtoEnum(Value=0, Name=@"physical")]
    physical = 0,
    [global::ProtoBuf.ProtoEnum(Value=1, Name=@"magic")]
    magic = 1
  }
  
}
