/*
 * Describes a send-mail call inside the usual optional four-slot envelope of request, common
 * request, response and common response. The nested request names the receiver by a 64-bit id and
 * carries a title and optional content. receiverId and title are marked required, while content is
 * written only when present. The response class has no fields and only keeps unknown wire data
 * through its extension object.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBSendMailMessage")]
  public class PBSendMailMessage : IExtensible
  {
    public PBSendMailMessage() {}

    private PBSendMailMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBSendMailMessage.PBRequest request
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
    private PBSendMailMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBSendMailMessage.PBResponse response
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
      /// The id is a plain long with IsRequired set and no Specified flag. A receiverId of 0 is
      /// therefore still written, and after a read a missing id looks the same as 0.
      /// </summary>
      private long _receiverId;
      [ProtoMember(1, IsRequired = true, Name=@"receiverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long receiverId
      {
        get { return _receiverId; }
        set { _receiverId = value; }
      }
      private string _title;
      [ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string title
      {
        // Unlike content, this getter has no fallback, so a fresh request reads title as null
        // until it is assigned.
        get { return _title; }
        set { _title = value; }
      }
      private string _content;
      [ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string content
      {
        // An unset content reads as an empty string. Use contentSpecified to tell absent content
        // from content that is really empty.
        get { return _content ?? ""; }
        set { _content = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool contentSpecified
      {
        get { return _content != null; }
        // Changes state only when the request differs from the current presence. For example, true
        // on unset content stores the getter's empty string so an empty body is sent, and false
        // clears it to null.
        set { if (value == (_content == null)) _content = value ? this.content : null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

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
