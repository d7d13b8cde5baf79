/*
 * Holds the protobuf-net contract for an RPC whose request sends two optional integers, id and
 * status, and whose response returns an optional string token, all wrapped in the four-slot
 * envelope. Each optional scalar pairs a nullable backing field with a Specified flag that
 * protobuf-net consults to decide whether to write the member. "Not set" and "set to zero"
 * therefore stay distinct on the wire, even though both getters return 0.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBNewerGuideMessage")]
  public class PBNewerGuideMessage : IExtensible
  {
    public PBNewerGuideMessage() {}

    private PBNewerGuideMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBNewerGuideMessage.PBRequest request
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
    private PBNewerGuideMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBNewerGuideMessage.PBResponse response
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
      /// Null means the field was absent; the getter maps that to 0, so callers that must tell
      /// absent from an explicit 0 should check idSpecified instead.
      /// </summary>
      private long? _id;
      [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // Acts only when the flag would change: true on an unset field stores the current getter
        // value, so idSpecified = true with nothing assigned makes id an explicit 0, and false on
        // a set field clears it back to null; true on an already set field keeps its value.
        set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
      }
      private int? _status;
      [ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int status
      {
        get { return _status ?? default(int); }
        set { _status = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool statusSpecified
      {
        get { return _status != null; }
        // Same toggle rule as idSpecified: clearing drops the stored status, and re-enabling it
        // afterwards stores 0, not the earlier value.
        set { if (value == (_status == null)) _status = value ? this.status : (int?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      private string _token;
      [ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string token
      {
        // An absent token reads as an empty string, so through this getter a peer's empty string
        // and a missing token look the same; tokenSpecified separates them.
        get { return _token ?? ""; }
        set { _token = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool tokenSpecified
      {
        get { return _token != null; }
        set { if (value == (_token == null)) _token = value ? this.token : null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
