/*
 * Declares a protobuf-net enum of five members numbered 0 to 4, each with a matching wire name.
 * front, at value 0, is what default(PBTargetPosition) yields.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::ProtoBuf.ProtoContract(Name=@"PBTargetPosition")]
  public enum PBTargetPosition
  {
    [global::ProtoBuf.ProtoEnum(Value=0, Name=@"front")]
    front = 0,
    [global::ProtoBuf.ProtoEnum(Value=1, Name=@"random")]
    random = 1,
    [global::ProtoBuf.ProtoEnum(Value=2, Name=@"arround")]
    arround = 2,
    [global::ProtoBuf.ProtoEnum(Value=3, Name=@"mostFront")]
    mostFront = 3,
    [global::ProtoBuf.ProtoEnum(Value=4, Name=@"parabola")]
    parabola = 4
  }
  
}
