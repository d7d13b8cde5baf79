/*
 * Defines the registration call envelope. Its request sends a required 64-bit accountId and three
 * optional strings: newPassword, email and oldPassword at tags 2, 3 and 4. Each optional string
 * uses a null backing field for "not set" and exposes "" when unset. A matching Specified flag
 * controls whether protobuf-net writes the tag. The response has no fields of its own, and the
 * envelope's four slots are each omitted on write when null.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBRegisterMessage")]
  public class PBRegisterMessage : IExtensible
  {
    public PBRegisterMessage() {}

    private PBRegisterMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRegisterMessage.PBRequest request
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
    private PBRegisterMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRegisterMessage.PBResponse response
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

      private long _accountId;
      /// <summary>
      /// Required, so accountId is written even when 0. Under TwosComplement varint encoding, a
      /// negative id takes ten bytes.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"accountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long accountId
      {
        get { return _accountId; }
        set { _accountId = value; }
      }
      private string _newPassword;
      [ProtoMember(2, IsRequired = false, Name=@"newPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string newPassword
      {
        // An empty string assigned here still counts as specified and is sent as a zero-length
        // value. Assigning null instead removes the tag.
        get { return _newPassword ?? ""; }
        set { _newPassword = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool newPasswordSpecified
      {
        get { return _newPassword != null; }
        // Acts only when changing state: true on an unset field stores "", and false drops the
        // value. For example, setting newPassword to "x" and then newPasswordSpecified to false
        // leaves newPassword reading "".
        set { if (value == (_newPassword == null)) _newPassword = value ? this.newPassword : null; }
      }
      private string _email;
      [ProtoMember(3, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string email
      {
        get { return _email ?? ""; }
        set { _email = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool emailSpecified
      {
        get { return _email != null; }
        // Same toggle rule as above: setting true on an unset email writes an empty email at tag
        // 3.
        set { if (value == (_email == null)) _email = value ? this.email : null; }
      }
      private string _oldPassword;
      [ProtoMember(4, IsRequired = false, Name=@"oldPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string oldPassword
      {
        get { return _oldPassword ?? ""; }
        set { _oldPassword = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool oldPasswordSpecified
      {
        get { return _oldPassword != null; }
        // oldPassword follows the same rule as the other two strings. When both passwords are
        // unset, neither tag 2 nor tag 4 is written.
        set { if (value == (_oldPassword == null)) _oldPassword = value ? this.oldPassword : null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty reply type; it carries only extension data, if any.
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
