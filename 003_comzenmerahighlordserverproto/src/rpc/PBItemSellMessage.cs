/*
 * Defines the protobuf-net contract for selling an item. The usual envelope holds optional
 * request, common request, response and common response parts at tags 1 to 4. The request
 * identifies the owned item by a 64-bit user item id, repeats its integer gid and gives a count,
 * and all three are required. The reply may return a token string.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBItemSellMessage")]
  public class PBItemSellMessage : IExtensible
  {
    public PBItemSellMessage() {}

    /// <summary>
    /// Every envelope part starts null and is written only when assigned.
    /// </summary>
    private PBItemSellMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBItemSellMessage.PBRequest request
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
    private PBItemSellMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBItemSellMessage.PBResponse response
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
      /// All three request fields are required and have no presence flags, so each is encoded on
      /// every write even when left at 0.
      /// </summary>
      private long _userItemId;
      [ProtoMember(1, IsRequired = true, Name=@"userItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long userItemId
      {
        get { return _userItemId; }
        set { _userItemId = value; }
      }
      private int _gid;
      [ProtoMember(2, IsRequired = true, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int gid
      {
        get { return _gid; }
        set { _gid = value; }
      }
      /// <summary>
      /// Any int is accepted and encoded as is, including 0 or a negative value. A negative count
      /// takes ten bytes in varint form.
      /// </summary>
      private int _count;
      [ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int count
      {
        get { return _count; }
        set { _count = value; }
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
      /// A null token is treated as not sent, and the getter turns it into an empty string.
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
        // Only a change of state has an effect: on while null gives an empty token, and off clears
        // it to null.
        set { if (value == (_token == null)) _token = value ? this.token : null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
