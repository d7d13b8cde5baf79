/*
 * Defines the protobuf-net contract for using an item. The envelope's four optional parts sit at
 * tags 1 to 4 as request, common request, response and common response. The request names an owned
 * item by 64-bit id, gives a required count and may add a 64-bit target id. The response lists the
 * rewards the use generated.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBItemUseMessage")]
  public class PBItemUseMessage : IExtensible
  {
    public PBItemUseMessage() {}

    /// <summary>
    /// Null until assigned; an unassigned part is skipped when encoding.
    /// </summary>
    private PBItemUseMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBItemUseMessage.PBRequest request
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
    private PBItemUseMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBItemUseMessage.PBResponse response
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
      /// Required 64-bit id, always written, with no way to mark it absent.
      /// </summary>
      private long _userItemId;
      [ProtoMember(1, IsRequired = true, Name=@"userItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long userItemId
      {
        get { return _userItemId; }
        set { _userItemId = value; }
      }
      /// <summary>
      /// Required as well, so 0 is encoded explicitly and not omitted.
      /// </summary>
      private int _count;
      [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int count
      {
        get { return _count; }
        set { _count = value; }
      }
      /// <summary>
      /// Optional target. The getter returns 0 when absent, and targetIdSpecified reports presence.
      /// </summary>
      private long? _targetId;
      [ProtoMember(3, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // With targetId unset, setting the flag true stores 0, so a 0 target is then encoded.
        // Setting it false removes the target.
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
      /// The list is created with the object and has no setter, so it is never null.
      /// Deserialization adds to this same instance, and callers fill it through the getter.
      /// </summary>
      private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _generateRewards = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
      /// <summary>
      /// A repeated field: each reward is encoded as its own tag-1 entry, and an empty list writes
      /// nothing.
      /// </summary>
      [ProtoMember(1, Name=@"generateRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> generateRewards
      {
        get { return _generateRewards; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
