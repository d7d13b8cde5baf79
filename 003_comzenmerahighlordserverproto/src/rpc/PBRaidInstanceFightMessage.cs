/*
 * Encodes, with protobuf-net, a fight submission and its result. The request sends a result-type
 * enum, an int type, an optional playback object, a list of longs named heroLayoutData and an
 * optional difficulty; the response returns an optional battle summary, a reward list, an optional
 * playback object and a list of longs named heroLevelUp. The nested PBResultType enum travels as a
 * varint. Both nested messages sit in the four-slot envelope and carry playback under tag 3.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBRaidInstanceFightMessage")]
  public class PBRaidInstanceFightMessage : IExtensible
  {
    public PBRaidInstanceFightMessage() {}

    private PBRaidInstanceFightMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRaidInstanceFightMessage.PBRequest request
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
    private PBRaidInstanceFightMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRaidInstanceFightMessage.PBResponse response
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

      private PBRaidInstanceFightMessage.PBResultType _resultType;
      /// <summary>
      /// Required, so resultType is always written, even as RESULT_TYPE_AUTO (0), which is also
      /// what a new request holds until it is assigned.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"resultType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PBRaidInstanceFightMessage.PBResultType resultType
      {
        get { return _resultType; }
        set { _resultType = value; }
      }
      private int _type;
      /// <summary>
      /// A plain required int, sent as 0 when never assigned; no code here ties its value to
      /// resultType.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      private VALRORIO.Data.PlaybackData _playback = null;
      /// <summary>
      /// Left null unless set, and omitted from the output while null, so a decoded request may
      /// lack playback and must be null-checked.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      /// <summary>
      /// Declared without packing, so each long is written as its own tag-4 varint; list order is
      /// kept, and an empty list writes nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<long> _heroLayoutData = new global::System.Collections.Generic.List<long>();
      [ProtoMember(4, Name=@"heroLayoutData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> heroLayoutData
      {
        get { return _heroLayoutData; }
      }
      private int? _difficulty;
      /// <summary>
      /// Optional: with difficultySpecified false, tag 5 is left out and the getter returns 0,
      /// while an assigned 0 makes the field present.
      /// </summary>
      [ProtoMember(5, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int difficulty
      {
        get { return _difficulty ?? default(int); }
        set { _difficulty = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool difficultySpecified
      {
        get { return _difficulty != null; }
        set { if (value == (_difficulty == null)) _difficulty = value ? this.difficulty : (int?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      private com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage _summary = null;
      /// <summary>
      /// Written only when assigned; the getter does not substitute an empty instance, so readers
      /// must null-check summary.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summary
      {
        get { return _summary; }
        set { _summary = value; }
      }
      private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _reward = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
      /// <summary>
      /// Repeated tag-2 sub-messages, one per reward, are read back into this pre-created list, so
      /// it is empty rather than null when none arrive.
      /// </summary>
      [ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> reward
      {
        get { return _reward; }
      }
      private VALRORIO.Data.PlaybackData _playback = null;
      [ProtoMember(3, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      private readonly global::System.Collections.Generic.List<long> _heroLevelUp = new global::System.Collections.Generic.List<long>();
      /// <summary>
      /// Unpacked repeated longs under tag 4, the same encoding as heroLayoutData in the request;
      /// absent and empty both read back as an empty list.
      /// </summary>
      [ProtoMember(4, Name=@"heroLevelUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> heroLevelUp
      {
        get { return _heroLevelUp; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name=@"PBResultType")]
    public enum PBResultType
    {

      [ProtoEnum(Name=@"RESULT_TYPE_AUTO", Value=0)]
      RESULT_TYPE_AUTO = 0,

      [ProtoEnum(Name=@"RESULT_TYPE_MANUAL", Value=1)]
      RESULT_TYPE_MANUAL = 1,

      [ProtoEnum(Name=@"RESULT_TYPE_SIM", Value=2)]
      RESULT_TYPE_SIM = 2
    }
  }
}
