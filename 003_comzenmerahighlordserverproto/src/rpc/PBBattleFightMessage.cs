/*
 * Describes, for protobuf-net, the messages of a battle-fight call: an envelope with an optional
 * request (tag 1), common request (tag 2), response (tag 3) and common response (tag 4), of which
 * only the non-null ones are written. The nested request carries one integer list per side and an
 * optional flag. The nested response carries a battle result and a playback. Each class keeps tags
 * it does not name in its own extension store, so decoding and re-encoding carries those fields
 * along.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBBattleFightMessage")]
  public class PBBattleFightMessage : IExtensible
  {
    public PBBattleFightMessage() {}

    /// <summary>
    /// Starts null, and the null DefaultValue keeps it off the wire, so an envelope filled for one
    /// direction writes nothing for the other; readers must test each of the four members for null.
    /// </summary>
    private PBBattleFightMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBBattleFightMessage.PBRequest request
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
    private PBBattleFightMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBBattleFightMessage.PBResponse response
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
    /// Created lazily by Extensible.GetExtensionObject: a call with createIfMissing false may
    /// return null, and one with true allocates the store on first use.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      /// <summary>
      /// Has no setter, so callers fill it with Add and decoding appends into this same instance;
      /// an empty list writes no bytes. Values are plain varints, one tag-1 entry each, so a
      /// negative value takes ten bytes.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _leftArmyData = new global::System.Collections.Generic.List<int>();
      [ProtoMember(1, Name=@"leftArmyData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> leftArmyData
      {
        get { return _leftArmyData; }
      }
      private readonly global::System.Collections.Generic.List<int> _rightArmyData = new global::System.Collections.Generic.List<int>();
      [ProtoMember(2, Name=@"rightArmyData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> rightArmyData
      {
        get { return _rightArmyData; }
      }
      /// <summary>
      /// Nullable so that an unset flag and an explicit false stay distinct; the getter still
      /// answers false for both.
      /// </summary>
      private bool? _needPowerRank;
      [ProtoMember(3, IsRequired = false, Name=@"needPowerRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool needPowerRank
      {
        get { return _needPowerRank ?? default(bool); }
        set { _needPowerRank = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool needPowerRankSpecified
      {
        get { return _needPowerRank != null; }
        // Setting true while null stores the getter's current value, false, so the flag gets
        // written; setting false while set clears it to null; a call that matches the current
        // state does nothing.
        set { if (value == (_needPowerRank == null)) _needPowerRank = value ? this.needPowerRank : (bool?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      private com.zenmera.highlordserver.proto.view.PBBattleResultMessage _battleResult = null;
      [ProtoMember(1, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBBattleResultMessage battleResult
      {
        get { return _battleResult; }
        set { _battleResult = value; }
      }
      /// <summary>
      /// Same playback type as PBBattleReplayMessage.PBRequest.playback, so an object read here can
      /// be assigned there as is.
      /// </summary>
      private VALRORIO.Data.PlaybackData _playback = null;
      [ProtoMember(2, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
