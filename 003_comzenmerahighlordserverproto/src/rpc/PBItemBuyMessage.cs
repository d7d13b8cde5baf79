/*
 * Defines the protobuf-net contract for buying an item. The envelope carries optional request,
 * common request, response and common response parts at tags 1 to 4. The request holds a required
 * item gid plus three optional values: a count, a level and a 64-bit target id. Each optional
 * value keeps its presence in a nullable backing field exposed through a Specified flag. The
 * response returns an optional token string.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBItemBuyMessage")]
  public class PBItemBuyMessage : IExtensible
  {
    public PBItemBuyMessage() {}

    /// <summary>
    /// Starts null with DefaultValue(null), so an outgoing reply can omit the request part and an
    /// incoming call that lacks it leaves this null.
    /// </summary>
    private PBItemBuyMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBItemBuyMessage.PBRequest request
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
    private PBItemBuyMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBItemBuyMessage.PBResponse response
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
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      /// <summary>
      /// Required, so it is always encoded, including 0, and it needs no presence flag.
      /// </summary>
      private int _gid;
      [ProtoMember(1, IsRequired = true, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int gid
      {
        get { return _gid; }
        set { _gid = value; }
      }
      /// <summary>
      /// A null backing value means not sent. The getter maps that to 0, so read buyCountSpecified
      /// to tell a sent 0 from an absent count.
      /// </summary>
      private int? _buyCount;
      [ProtoMember(2, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int buyCount
      {
        get { return _buyCount ?? default(int); }
        set { _buyCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool buyCountSpecified
      {
        get { return _buyCount != null; }
        // Changes state only when the flag and the current state disagree. For example, with
        // buyCount unset, setting the flag true stores 0 and the field is then written as 0.
        // Setting it false clears any stored count.
        set { if (value == (_buyCount == null)) _buyCount = value ? this.buyCount : (int?)null; }
      }
      private int? _level;
      [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        // Falls back to 0 when level was not sent; levelSpecified reports whether it was.
        get { return _level ?? default(int); }
        set { _level = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool levelSpecified
      {
        get { return _level != null; }
        set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
      }
      /// <summary>
      /// Uses a 64-bit backing value unlike the two int options, so large ids fit; absent reads as
      /// 0.
      /// </summary>
      private long? _targetId;
      [ProtoMember(4, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long targetId
      {
        get { return _targetId ?? default(long); }
        set { _targetId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool targetIdSpecified
      {
        get { return _targetId != null; }
        // Setting the flag true while absent stores 0, and setting it false discards the stored
        // id.
        set { if (value == (_targetId == null)) _targetId = value ? this.targetId : (long?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      /// <summary>
      /// Null means no token was sent. The getter returns an empty string instead, so callers never
      /// receive null from token.
      /// </summary>
      private string _token;
      [ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string token
      {
        get { return _token ?? ""; }
        set { _token = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool tokenSpecified
      {
        get { return _token != null; }
        // Turning the flag on while the token is null stores an empty string. Turning it off sets
        // the token back to null so it is not written.
        set { if (value == (_token == null)) _token = value ? this.token : null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
