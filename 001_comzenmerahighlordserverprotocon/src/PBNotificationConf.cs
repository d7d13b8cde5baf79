/*
 * Declares a protobuf-net message with no fields of its own. Its only content is a nested enum of
 * six follow categories numbered 0 to 5. The message serializes to nothing unless its extension
 * object has captured unknown fields.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBNotificationConf")]
  public class PBNotificationConf : global::ProtoBuf.IExtensible
  {
    public PBNotificationConf() {}
    
    /// <summary>
    /// FollowArenaRank is 0, so default(PBNotificationDataTypeConf) is FollowArenaRank.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBNotificationDataTypeConf")]
    public enum PBNotificationDataTypeConf
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"FollowArenaRank")]
      FollowArenaRank = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"FollowExpedition")]
      FollowExpedition = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"FollowStore")]
      FollowStore = 2,
      [global::ProtoBuf.ProtoEnum(Value=3, Name=@"FollowGuild")]
      FollowGuild = 3,
      [global::ProtoBuf.ProtoEnum(Value=4, Name=@"FollowNormalTask")]
      FollowNormalTask = 4,
      [global::ProtoBuf.ProtoEnum(Value=5, Name=@"FollowDailyTask")]
      FollowDailyTask = 5
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
