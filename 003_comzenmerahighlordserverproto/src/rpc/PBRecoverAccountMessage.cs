/*
 * Defines the protobuf-net wire contract for an account-recovery call. The outer envelope has four
 * optional members: a request, a shared common request, a response and a shared common response.
 * The nested PBRequest holds an optional email, and PBResponse holds an optional integer result. A
 * member left null is not written, so after reading, a null member means its tag was absent. Each
 * class keeps unrecognised tags in its own lazily created extension object, so they survive a
 * read-then-write round trip.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBRecoverAccountMessage")]
  public class PBRecoverAccountMessage : IExtensible
  {
    public PBRecoverAccountMessage() {}

    /// <summary>
    /// Tags 1 to 4 of the envelope are all optional. DefaultValue(null) marks null as the default,
    /// so protobuf-net omits an unset member on write.
    /// </summary>
    private PBRecoverAccountMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRecoverAccountMessage.PBRequest request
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
    private PBRecoverAccountMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRecoverAccountMessage.PBResponse response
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
    /// <summary>
    /// Delegates to protobuf-net. When createIfMissing is true it allocates the extension store on
    /// first need; when false and nothing is stored, it returns null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      private string _email;
      /// <summary>
      /// Only tag 3 is mapped in this request, so any other tag read from input is held in the
      /// extension object.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string email
      {
        // Unset reads as an empty string, so callers cannot tell an unset email from a sent empty
        // one without emailSpecified.
        get { return _email ?? ""; }
        set { _email = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool emailSpecified
      {
        get { return _email != null; }
        // Acts only when the requested state differs from the current one. True on an unset field
        // stores "" (the getter's fallback), so an empty string is written. False clears the
        // field, so tag 3 is omitted.
        set { if (value == (_email == null)) _email = value ? this.email : null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      private int? _result;
      /// <summary>
      /// TwosComplement is plain varint encoding, so a negative result such as -1 costs ten bytes
      /// on the wire.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int result
      {
        // Unset returns 0; check resultSpecified to tell a missing result from an explicit 0.
        get { return _result ?? default(int); }
        set { _result = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool resultSpecified
      {
        get { return _result != null; }
        set { if (value == (_result == null)) _result = value ? this.result : (int?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
