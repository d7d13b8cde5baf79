/*
 * Defines a protobuf-net RPC contract whose request names two entities by required long ids,
 * source and target, and whose response returns a list of view-layer reward objects, inside the
 * shared four-slot envelope. The ids have plain non-nullable fields and no Specified flags. The
 * serializer therefore writes both on every request, including when either is 0.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBPromoteHeroMessage")]
  public class PBPromoteHeroMessage : IExtensible
  {
    public PBPromoteHeroMessage() {}

    private PBPromoteHeroMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBPromoteHeroMessage.PBRequest request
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
    private PBPromoteHeroMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBPromoteHeroMessage.PBResponse response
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

      private long _source;
      /// <summary>
      /// Because the field is required and non-nullable, a request built without assigning source
      /// still sends 0 under tag 1 rather than leaving the field out.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long source
      {
        get { return _source; }
        set { _source = value; }
      }
      private long _target;
      /// <summary>
      /// target follows the same rule under tag 2; nothing here compares it with source, so equal
      /// ids pass through serialization unchanged.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long target
      {
        get { return _target; }
        set { _target = value; }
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
      /// Starts empty and is appended to during deserialization, so a response that lists no
      /// rewards and one whose rewards field was absent both read back as an empty list, never
      /// null.
      /// </summary>
      private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _rewards = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
      [ProtoMember(1, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards
      {
        get { return _rewards; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
