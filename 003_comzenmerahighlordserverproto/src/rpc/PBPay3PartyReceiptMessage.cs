/*
 * Carries, through protobuf-net, a request made of two optional strings, source and receipt, plus
 * an optional long userId, and a response made of an optional int status and an optional string
 * message, each inside the four-slot envelope. Every scalar uses the nullable-field-plus-Specified
 * pattern, so the serializer enforces none of them as present. A receiver that needs all three
 * request values has to check the Specified flags itself.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBPay3PartyReceiptMessage")]
  public class PBPay3PartyReceiptMessage : IExtensible
  {
    public PBPay3PartyReceiptMessage() {}

    private PBPay3PartyReceiptMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBPay3PartyReceiptMessage.PBRequest request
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
    private PBPay3PartyReceiptMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBPay3PartyReceiptMessage.PBResponse response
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
      /// Null marks absence; assigning an empty string counts as set and is written as an empty
      /// field under tag 1, while assigning null through the setter clears it again.
      /// </summary>
      private string _source;
      [ProtoMember(1, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string source
      {
        get { return _source ?? ""; }
        set { _source = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool sourceSpecified
      {
        get { return _source != null; }
        // When switched on from unset, the field becomes the empty string the getter returns; when
        // switched off, the stored text is dropped.
        set { if (value == (_source == null)) _source = value ? this.source : null; }
      }
      private string _receipt;
      [ProtoMember(2, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string receipt
      {
        // Returns an empty string for a missing receipt, so an empty result alone does not show
        // whether one was sent.
        get { return _receipt ?? ""; }
        set { _receipt = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool receiptSpecified
      {
        get { return _receipt != null; }
        set { if (value == (_receipt == null)) _receipt = value ? this.receipt : null; }
      }
      private long? _userId;
      /// <summary>
      /// The TwosComplement format writes a plain varint, so a negative userId takes the full
      /// ten-byte encoding rather than a zigzag-compressed one.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long userId
      {
        get { return _userId ?? default(long); }
        set { _userId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool userIdSpecified
      {
        get { return _userId != null; }
        set { if (value == (_userId == null)) _userId = value ? this.userId : (long?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      private int? _status;
      /// <summary>
      /// A response starts with status absent; the getter then yields 0, which cannot be told apart
      /// from a sent 0 without statusSpecified.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // Example: on a fresh response, statusSpecified = true stores 0 and makes status
        // serialize; a later statusSpecified = false discards it, so the field is left out again.
        set { if (value == (_status == null)) _status = value ? this.status : (int?)null; }
      }
      private string _message;
      [ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string message
      {
        // A missing message reads as empty text, so callers need no null check, but only
        // messageSpecified shows whether the peer sent one.
        get { return _message ?? ""; }
        set { _message = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool messageSpecified
      {
        get { return _message != null; }
        set { if (value == (_message == null)) _message = value ? this.message : null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
