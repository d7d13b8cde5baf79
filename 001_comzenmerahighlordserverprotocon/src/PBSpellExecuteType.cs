/*
 * Defines four protobuf enum members with wire values 0 to 3. Renumbering any member changes what
 * existing encoded data decodes to.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::ProtoBuf.ProtoContract(Name=@"PBSpellExecuteType")]
  public enum PBSpellExecuteType
  {
    [global::ProtoBuf.ProtoEnum(Value=0, Name=@"trace")]
    trace = 0,
    [global::ProtoBuf.ProtoEnum(Value=1, Name=@"aoe")]
    aoe = 1,
    [global::ProtoBuf.ProtoEnum(Value=2, Name=@"call")]
    call = 2,
    [global::ProtoBuf.ProtoEnum(Value=3, Name=@"rush")]
    rush = 3
  }
  
}
