/*
 * Defines the protobuf-net envelope for adding a friend to a blacklist, with four optional slots
 * at tags 1 to 4 for request, common request, response and common response. PBRequest holds one
 * optional long friend id in a nullable field, paired with a Specified property that exposes and
 * toggles its presence. PBResponse carries no payload. Each class keeps an extension object for
 * field numbers not declared here.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBFriendAddBlackMessage")]
  public class PBFriendAddBlackMessage : IExtensible
  {
    public PBFriendAddBlackMessage() {}
    
    private PBFriendAddBlackMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBFriendAddBlackMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(PBCommonRequest))]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBFriendAddBlackMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBFriendAddBlackMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(PBCommonResponse))]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject with the private field by ref, so the first call
    /// with createIfMissing true creates the store and later calls reuse it.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}
      
      /// <summary>
      /// When null, tag 1 is omitted and friendId reads as 0, so 0 cannot tell a missing id from a
      /// real one; friendIdSpecified can. The value is written as a plain varint, ten bytes when
      /// negative.
      /// </summary>
      private long? _friendId;
      [ProtoMember(1, IsRequired = false, Name=@"friendId", DataFormat = DataFormat.TwosComplement)]
      public long friendId
      {
        get { return _friendId ?? default(long); }
        set { _friendId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool friendIdSpecified
      {
        get { return _friendId != null; }
        set 
        {
          // Acts only on a state change. From null, setting true stores 0 and marks it present.
          // From 99, setting false clears it, and setting true leaves 99 in place.
          if(value == (_friendId == null))
            _friendId = value ? this.friendId : (long?)null;
        }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Has no fields. Any result data must come from the envelope's commonResponse slot or from
    /// extension data.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}
      
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
