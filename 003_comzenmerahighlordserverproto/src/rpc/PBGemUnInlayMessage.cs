/*
 * Defines the protobuf-net envelope for removing inlaid gems from equipment. The outer class has
 * optional request-side fields 1 and 2 and response-side fields 3 and 4, each written only when
 * set. The request always carries an equipment id and a repeated list of slot numbers; the
 * response is empty. Extension objects on each class preserve unknown fields.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBGemUnInlayMessage")]
  public class PBGemUnInlayMessage : IExtensible
  {
    public PBGemUnInlayMessage() {}

    private PBGemUnInlayMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGemUnInlayMessage.PBRequest request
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
    private PBGemUnInlayMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGemUnInlayMessage.PBResponse response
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
      /// IsRequired = true means field 1 is always present in the output, so an equipId of 0 is
      /// sent explicitly rather than omitted.
      /// </summary>
      private long _equipId;
      [ProtoMember(1, IsRequired = true, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long equipId
      {
        get { return _equipId; }
        set { _equipId = value; }
      }
      /// <summary>
      /// Readonly and initialised inline, so slot is never null. Elements go out as separate field
      /// 2 entries in list order, and an empty list sends none. Reading appends to the existing
      /// contents, so reuse of an instance accumulates slots.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _slot = new global::System.Collections.Generic.List<int>();
      [ProtoMember(2, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> slot
      {
        get { return _slot; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contains no data. A non-null instance still writes field 3 with zero length, which is how a
    /// reply can show a response was attached.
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
