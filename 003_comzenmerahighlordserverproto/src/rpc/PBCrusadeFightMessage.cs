/*
 * Defines the wire shape of a crusade fight exchange for protobuf-net. One envelope carries up to
 * four optional nested messages in fields 1 to 4: a call-specific request and response, plus
 * shared common request and response parts. The request holds a required fight id, an optional
 * result, an optional playback object and three repeated numeric lists. The response holds a
 * battle summary, rewards, an optional bonus and a list of revived heroes. Nothing here checks
 * which of the four slots are filled, so the sender decides by which properties it sets before
 * serializing.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBCrusadeFightMessage")]
  public class PBCrusadeFightMessage : IExtensible
  {
    public PBCrusadeFightMessage() {}

    /// <summary>
    /// Null by default. protobuf-net writes nothing for a null member, so an envelope holding only
    /// a response carries no field 1 at all.
    /// </summary>
    private PBCrusadeFightMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCrusadeFightMessage.PBRequest request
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
    private PBCrusadeFightMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCrusadeFightMessage.PBResponse response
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
    /// Extensible.GetExtensionObject creates this on demand. protobuf-net uses it to keep fields
    /// read from the wire that match no member here, so they can be written out again unchanged.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      /// <summary>
      /// This is a plain int marked IsRequired, so it is written on every serialize even when it is
      /// 0, unlike the nullable fields that follow.
      /// </summary>
      private int _id;
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// Nullable so that an unset result can be told apart from WIN. Both read back as WIN through
      /// type, but only a stored value makes typeSpecified true.
      /// </summary>
      private PBCrusadeFightMessage.PBResultType? _type;
      [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PBCrusadeFightMessage.PBResultType type
      {
        get { return _type ?? PBCrusadeFightMessage.PBResultType.WIN; }
        set { _type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified
      {
        get { return _type != null; }
        // Acts only when the flag really changes. Setting true on an unset field stores the
        // current getter value, WIN. Setting false on a set field clears it back to null. Setting
        // the same state again does nothing.
        set { if (value == (_type == null)) _type = value ? this.type : (PBCrusadeFightMessage.PBResultType?)null; }
      }
      private VALRORIO.Data.PlaybackData _playback = null;
      [ProtoMember(3, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      /// <summary>
      /// Readonly and getter-only, so callers fill or clear the list in place, and deserializing
      /// appends into it. With no IsPacked option, each long is written under tag 4 on its own, and
      /// an empty list writes nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<long> _heroLayoutData = new global::System.Collections.Generic.List<long>();
      [ProtoMember(4, Name=@"heroLayoutData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> heroLayoutData
      {
        get { return _heroLayoutData; }
      }
      private readonly global::System.Collections.Generic.List<long> _friends = new global::System.Collections.Generic.List<long>();
      [ProtoMember(5, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> friends
      {
        get { return _friends; }
      }
      /// <summary>
      /// Holds int values while friends holds longs. Nothing in this class ties the two lists'
      /// lengths or order together.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _friendHeros = new global::System.Collections.Generic.List<int>();
      [ProtoMember(6, Name=@"friendHeros", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> friendHeros
      {
        get { return _friendHeros; }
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
      [ProtoMember(1, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summary
      {
        get { return _summary; }
        set { _summary = value; }
      }
      private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _reward = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
      [ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> reward
      {
        get { return _reward; }
      }
      /// <summary>
      /// Nullable so that a sent bonus of 0 can be told from no bonus. bonus reads 0 in both cases;
      /// only bonusSpecified differs.
      /// </summary>
      private int? _bonus;
      [ProtoMember(3, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int bonus
      {
        get { return _bonus ?? default(int); }
        set { _bonus = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool bonusSpecified
      {
        get { return _bonus != null; }
        set { if (value == (_bonus == null)) _bonus = value ? this.bonus : (int?)null; }
      }
      /// <summary>
      /// Getter-only like reward. A response object reused for a second read keeps the earlier
      /// heroes unless the caller clears the list first, because reading appends.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _reviveHeros = new global::System.Collections.Generic.List<int>();
      [ProtoMember(4, Name=@"reviveHeros", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> reviveHeros
      {
        get { return _reviveHeros; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Enum values equal their wire numbers. WIN is 0, which is also what PBRequest.type returns
    /// when no result was set.
    /// </summary>
    [ProtoContract(Name=@"PBResultType")]
    public enum PBResultType
    {

      [ProtoEnum(Name=@"WIN", Value=0)]
      WIN = 0,

      [ProtoEnum(Name=@"LOSE", Value=1)]
      LOSE = 1,

      [ProtoEnum(Name=@"DRAW", Value=2)]
      DRAW = 2
    }
  }
}
