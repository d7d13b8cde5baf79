/*
 * Describes, for protobuf-net, a crusade status-change call in the shared four-member envelope.
 * The request sends an optional integer operation plus a list of 64-bit friend ids and a list of
 * integer hero ids. The response returns two integer soldier lists and a list of reward view
 * objects. All five lists are read-only and filled in place, so callers add to them and decoding
 * appends to them.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBCrusadeChangeStatusMessage")]
  public class PBCrusadeChangeStatusMessage : IExtensible
  {
    public PBCrusadeChangeStatusMessage() {}

    private PBCrusadeChangeStatusMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCrusadeChangeStatusMessage.PBRequest request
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
    private PBCrusadeChangeStatusMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCrusadeChangeStatusMessage.PBResponse response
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
      /// Null means no operation was set; the getter then reports 0, so operationSpecified is the
      /// only way to tell an absent operation from one set to 0.
      /// </summary>
      private int? _operation;
      [ProtoMember(1, IsRequired = false, Name=@"operation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int operation
      {
        get { return _operation ?? default(int); }
        set { _operation = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool operationSpecified
      {
        get { return _operation != null; }
        // Setting true on a null operation stores 0 so that it gets written; setting false on a
        // set one clears it; a call matching the current state changes nothing.
        set { if (value == (_operation == null)) _operation = value ? this.operation : (int?)null; }
      }
      /// <summary>
      /// Each friend id is written as its own unpacked tag-2 varint, so three ids cost three
      /// one-byte tags on top of the values; an empty list writes nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<long> _friends = new global::System.Collections.Generic.List<long>();
      [ProtoMember(2, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> friends
      {
        get { return _friends; }
      }
      /// <summary>
      /// One tag-3 entry per hero id; the order of adding is the order of writing, and decoding
      /// appends in wire order.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _heros = new global::System.Collections.Generic.List<int>();
      [ProtoMember(3, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> heros
      {
        get { return _heros; }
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
      /// Tag 1 and tag 2 of the response are both integer lists; an empty list and an absent field
      /// decode the same way, as an empty list.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _returnSoldiers = new global::System.Collections.Generic.List<int>();
      [ProtoMember(1, Name=@"returnSoldiers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> returnSoldiers
      {
        get { return _returnSoldiers; }
      }
      private readonly global::System.Collections.Generic.List<int> _soldSoldiers = new global::System.Collections.Generic.List<int>();
      [ProtoMember(2, Name=@"soldSoldiers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> soldSoldiers
      {
        get { return _soldSoldiers; }
      }
      /// <summary>
      /// Each reward goes out as a length-prefixed tag-3 entry, and decoding adds a new
      /// PBViewReward per entry to this same list.
      /// </summary>
      private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _soldRewards = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
      [ProtoMember(3, Name=@"soldRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> soldRewards
      {
        get { return _soldRewards; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
