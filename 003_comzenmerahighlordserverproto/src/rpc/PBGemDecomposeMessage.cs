/*
 * Defines the protobuf-net envelope for decomposing gems. The outer class carries an optional
 * PBRequest and PBCommonRequest (fields 1 and 2) and an optional PBResponse and PBCommonResponse
 * (fields 3 and 4), omitting any that are null. The request holds two repeated int lists, gid and
 * gemCount. The response returns at most one PBViewReward. Every class keeps an extension object
 * so that unrecognised fields survive a read-then-write round trip.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBGemDecomposeMessage")]
  public class PBGemDecomposeMessage : IExtensible
  {
    public PBGemDecomposeMessage() {}

    private PBGemDecomposeMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGemDecomposeMessage.PBRequest request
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
    private PBGemDecomposeMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGemDecomposeMessage.PBResponse response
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
    /// <summary>
    /// Created on demand by Extensible.GetExtensionObject, which stores any unknown wire fields
    /// here during deserialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      /// <summary>
      /// Readonly and never null. Each element is written as its own field 1 entry in list order,
      /// and deserializing appends rather than replacing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _gid = new global::System.Collections.Generic.List<int>();
      [ProtoMember(1, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> gid
      {
        get { return _gid; }
      }
      /// <summary>
      /// Kept separate from gid, and nothing here checks that the two lists have the same length.
      /// Any pairing of gemCount[i] with gid[i] is left to the code that fills and reads them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _gemCount = new global::System.Collections.Generic.List<int>();
      [ProtoMember(2, Name=@"gemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> gemCount
      {
        get { return _gemCount; }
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
      /// A single optional PBViewReward in field 1. When it is null, nothing is written, and a
      /// reader gets null back rather than an empty reward.
      /// </summary>
      private com.zenmera.highlordserver.proto.view.PBViewReward _reward = null;
      [ProtoMember(1, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBViewReward reward
      {
        get { return _reward; }
        set { _reward = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
