/*
 * Defines the protobuf-net contract for a create-user call using the shared four-part envelope
 * under fields 1 to 4. The request carries an optional long id followed by six optional strings
 * numbered 2 to 7. The response returns a token string and a server-info part whose type is
 * defined elsewhere. Each optional scalar or string keeps its presence in the backing field:
 * getters fall back to 0 or an empty string, and the Specified properties expose and clear that
 * presence. Unknown fields are stored in each class's extension object and written back on
 * re-serialization.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.zenmera.highlordserver.proto.rpc {
  [global::ProtoBuf.ProtoContract(Name=@"PBCreateUserMessage")]
  [global::System.Serializable]
  public class PBCreateUserMessage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A null request is not written, so a response-only envelope carries no field 1.
    /// </summary>
    private PBCreateUserMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCreateUserMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }

    /// <summary>
    /// This is the same common-request type used by the other call envelopes, and it sits under the
    /// same field number 2.
    /// </summary>
    private com.zenmera.highlordserver.proto.rpc.PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }

    private PBCreateUserMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCreateUserMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }

    private com.zenmera.highlordserver.proto.rpc.PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    [global::System.Serializable]
    public class PBRequest : global::ProtoBuf.IExtensible {
      /// <summary>
      /// The backing field is nullable so that an unset id reads as 0 through the getter but
      /// reports false from idSpecified.
      /// </summary>
      private long? _id;
      /// <summary>
      /// TwosComplement encodes the long as a plain varint, so negative ids take ten bytes on the
      /// wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long id
      {
        get { return _id ?? default(long); }
        set { _id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool idSpecified
      {
        get { return _id != null; }
        set
        {
          if (value == (_id == null))
            _id = value ? this.id : (long?)null;
        }
      }

      /// <summary>
      /// The string is held and serialized exactly as assigned; the contract applies no
      /// transformation, and null means the field is left out.
      /// </summary>
      private string _password;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string password
      {
        get { return _password ?? @""; }
        set { _password = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool passwordSpecified
      {
        get { return _password != null; }
        set
        {
          // This follows the same toggle rule as the other Specified setters. Turning presence on
          // while null stores an empty string, turning it off drops the stored value, and a
          // request that matches the current state does nothing.
          if (value == (_password == null))
            _password = value ? this.password : (string)null;
        }
      }

      private string _name;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name ?? @""; }
        set { _name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nameSpecified
      {
        get { return _name != null; }
        set
        {
          if (value == (_name == null))
            _name = value ? this.name : (string)null;
        }
      }

      /// <summary>
      /// Fields 4 to 7 repeat the same pattern of string plus Specified companion, so adding a new
      /// one means taking the next free number, 8, and never reusing a retired one.
      /// </summary>
      private string _languageCode;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"languageCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string languageCode
      {
        get { return _languageCode ?? @""; }
        set { _languageCode = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool languageCodeSpecified
      {
        get { return _languageCode != null; }
        set
        {
          if (value == (_languageCode == null))
            _languageCode = value ? this.languageCode : (string)null;
        }
      }

      private string _deviceId;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string deviceId
      {
        get { return _deviceId ?? @""; }
        set { _deviceId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool deviceIdSpecified
      {
        get { return _deviceId != null; }
        set
        {
          if (value == (_deviceId == null))
            _deviceId = value ? this.deviceId : (string)null;
        }
      }

      /// <summary>
      /// An unset code and an explicitly empty one read the same through the getter; only
      /// countryCodeSpecified separates them.
      /// </summary>
      private string _countryCode;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"countryCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string countryCode
      {
        get { return _countryCode ?? @""; }
        set { _countryCode = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool countryCodeSpecified
      {
        get { return _countryCode != null; }
        set
        {
          if (value == (_countryCode == null))
            _countryCode = value ? this.countryCode : (string)null;
        }
      }

      private string _deviceModel;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string deviceModel
      {
        get { return _deviceModel ?? @""; }
        set { _deviceModel = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool deviceModelSpecified
      {
        get { return _deviceModel != null; }
        set
        {
          if (value == (_deviceModel == null))
            _deviceModel = value ? this.deviceModel : (string)null;
        }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    [global::System.Serializable]
    public class PBResponse : global::ProtoBuf.IExtensible {
      /// <summary>
      /// The token is the first of two response fields, and because the getter returns an empty
      /// string when none was sent, tokenSpecified shows whether the server supplied one.
      /// </summary>
      private string _token;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string token
      {
        get { return _token ?? @""; }
        set { _token = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool tokenSpecified
      {
        get { return _token != null; }
        set
        {
          if (value == (_token == null))
            _token = value ? this.token : (string)null;
        }
      }

      /// <summary>
      /// Unlike the scalar fields, this message-typed member uses a null reference for absence and
      /// has no Specified companion; DefaultValue(null) marks null as its unset state.
      /// </summary>
      private com.zenmera.highlordserver.proto.view.PBViewUserServerInfo _serverInfo = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBViewUserServerInfo serverInfo
      {
        get { return _serverInfo; }
        set { _serverInfo = value; }
      }

      /// <summary>
      /// This store belongs to the response, so unknown fields read here are written back only when
      /// this response object is serialized.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }
  
}

#endregion
#pragma warning restore 1591, 0612, 3021
