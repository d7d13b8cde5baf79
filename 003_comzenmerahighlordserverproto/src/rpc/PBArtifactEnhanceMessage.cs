/*
 * Defines the wire envelope for an artifact enhance call, laid out like the arena shop message:
 * four optional sub-messages for the call-specific and common request and response parts, each
 * null until set and omitted while null. The call-specific request carries two lists of long ids,
 * artifacts and equips, plus an optional long enhanceId whose presence is tracked separately from
 * its value. The response declares no fields, so any data it carries on the wire is held only in
 * its extension object.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBArtifactEnhanceMessage")]
  public class PBArtifactEnhanceMessage : IExtensible
  {
    public PBArtifactEnhanceMessage() {}

    /// <summary>
    /// Starts null, and a message decoded without tag 1 leaves it null, so a handler has to check
    /// it before reading the request's lists.
    /// </summary>
    private PBArtifactEnhanceMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBArtifactEnhanceMessage.PBRequest request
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
    private PBArtifactEnhanceMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBArtifactEnhanceMessage.PBResponse response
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
      /// Both lists are read-only references created with the request; protobuf-net appends decoded
      /// entries to them and callers add ids rather than assigning a new list. Order and duplicates
      /// are kept as given, and an empty list writes nothing for its tag.
      /// </summary>
      private readonly global::System.Collections.Generic.List<long> _artifacts = new global::System.Collections.Generic.List<long>();
      [ProtoMember(1, Name=@"artifacts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> artifacts
      {
        get { return _artifacts; }
      }
      private readonly global::System.Collections.Generic.List<long> _equips = new global::System.Collections.Generic.List<long>();
      [ProtoMember(2, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> equips
      {
        get { return _equips; }
      }
      /// <summary>
      /// A nullable long starts as null without an initializer, so enhanceId is absent, reads as 0
      /// and is not written until a value is assigned.
      /// </summary>
      private long? _enhanceId;
      [ProtoMember(3, IsRequired = false, Name=@"enhanceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long enhanceId
      {
        get { return _enhanceId ?? default(long); }
        set { _enhanceId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool enhanceIdSpecified
      {
        get { return _enhanceId != null; }
        // Changes presence only when the request differs from the current state: true while null
        // stores 0, false while set clears the value, and any other assignment leaves the field as
        // it is.
        set { if (value == (_enhanceId == null)) _enhanceId = value ? this.enhanceId : (long?)null; }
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
      /// Unknown tags found on a decoded response are stored here, so a response can pass through
      /// this code without losing fields it does not declare.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
