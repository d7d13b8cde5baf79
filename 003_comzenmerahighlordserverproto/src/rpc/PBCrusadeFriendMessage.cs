/*
 * Describes the crusade friend lookup exchange in protobuf-net form: an envelope with optional
 * request, common request, response and common response in fields 1 to 4. The request has no
 * fields of its own, so the call is carried only by the envelope type and any common request. The
 * response returns a list of FriendHero entries, each pairing a simple user view with a list of
 * int hero values.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBCrusadeFriendMessage")]
  public class PBCrusadeFriendMessage : IExtensible
  {
    public PBCrusadeFriendMessage() {}

    /// <summary>
    /// An empty PBRequest still counts. Setting a new instance makes protobuf-net write field 1
    /// with zero length, so the reader gets a non-null request, whereas leaving it null omits the
    /// field.
    /// </summary>
    private PBCrusadeFriendMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCrusadeFriendMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBCrusadeFriendMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCrusadeFriendMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    /// <summary>
    /// Lazily holds unknown fields found while reading, so a round trip does not drop them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// One entry of the response list. user and heroinfo are independent, so an entry may carry
    /// heroes with a null user, or a user with no heroes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FriendHero")]
    public class FriendHero : IExtensible
    {
      public FriendHero() {}

      private com.zenmera.highlordserver.proto.view.PBViewUserSimple _user = null;
      [ProtoMember(1, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBViewUserSimple user
      {
        get { return _user; }
        set { _user = value; }
      }
      /// <summary>
      /// Filled in place through the getter. Repeated reads into the same object append rather than
      /// replace.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _heroinfo = new global::System.Collections.Generic.List<int>();
      [ProtoMember(2, Name=@"heroinfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> heroinfo
      {
        get { return _heroinfo; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      /// <summary>
      /// Each FriendHero is written as its own length-prefixed entry under tag 1, in list order,
      /// and is read back in the same order.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PBCrusadeFriendMessage.FriendHero> _heros = new global::System.Collections.Generic.List<PBCrusadeFriendMessage.FriendHero>();
      [ProtoMember(1, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBCrusadeFriendMessage.FriendHero> heros
      {
        get { return _heros; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
