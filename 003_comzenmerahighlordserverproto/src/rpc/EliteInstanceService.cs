/*
 * Defines protobuf-net wire contracts for five request/response exchanges: preparing and fighting
 * an elite instance, enlarging a city, fighting for a city enlargement, and enhancing a hero
 * skill. Each outer class is an envelope with four optional message slots: its own nested
 * PBRequest at tag 1, a shared PBCommonRequest at tag 2, its own nested PBResponse at tag 3 and a
 * shared PBCommonResponse at tag 4. The same envelope type is used in both directions, and only
 * the slots that are non-null reach the wire. Optional scalars use a nullable backing field with a
 * paired Specified flag, so "unset" can be told apart from zero. Every class keeps an extension
 * object so that fields it does not declare can be stored when read and written back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  /// <summary>
  /// Envelope for the prepare call. Slot tags 1 to 4 are the wire contract, so renumbering any of
  /// them breaks peers that still use the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBEliteInstancePrepareMessage")]
  public class PBEliteInstancePrepareMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All four slots start null. protobuf-net writes no null message, so a new envelope serializes
    /// to zero bytes until a slot is assigned.
    /// </summary>
    private com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest _request = null;
    private com.zenmera.highlordserver.proto.rpc.PBCommonRequest _commonRequest = null;
    private com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse _response = null;
    private com.zenmera.highlordserver.proto.rpc.PBCommonResponse _commonResponse = null;

    /// <summary>
    /// A non-null but empty PBRequest is still written as key 0x0A plus length 0x00. The receiver
    /// therefore sees a present request, which is different from a null slot.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }

    /// <summary>
    /// This shared header type is reused by every envelope in this namespace, so a change to
    /// PBCommonRequest affects all five exchanges.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }

    /// <summary>
    /// Response slot at tag 3, encoded as key 0x1A followed by the length of the nested PBResponse
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that this class does not declare, so a message re-serialized
    /// through an older build does not silently lose them.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which creates storage on first use only when
    /// createIfMissing is true. With false and nothing stored it returns null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Body of the prepare request: a required level id plus an optional version.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible
    {
      private int _levelId;
      /// <summary>
      /// Required, so the value is written even when it is 0. With levelId = 5 the field encodes as
      /// the two bytes 0x08 0x05, and with 300 it becomes 0x08 0xAC 0x02. Negative ids encode as
      /// ten-byte varints under TwosComplement.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int levelId
      {
        get { return _levelId; }
        set { _levelId = value; }
      }
      /// <summary>
      /// Nullable backing field: null means "not sent", which is separate from an explicit version
      /// of 0.
      /// </summary>
      private int? _version;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int version
      {
        // Reads 0 when unset, so callers must check versionSpecified to tell a missing version
        // from a real 0.
        get { return _version.GetValueOrDefault(); }
        set { _version = value; }
      }

      /// <summary>
      /// protobuf-net reads this Specified property to decide whether to write version. XmlIgnore
      /// and Browsable(false) keep the flag out of XML output and designer grids.
      /// </summary>
      [global::System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.Browsable(false)]
      public bool versionSpecified
      {
        get { return _version != null; }
        // Acts only when the requested state differs from the current one. From unset, assigning
        // true stores this.version, which is 0, so a 0 is now sent. Assigning false clears the
        // value to null. Assigning true while already set leaves the stored number unchanged.
        set { if (value == (_version==null)) _version = value ? this.version : (int?)null; }
      }
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Prepare reply: an optional playback object and an optional version that uses the same
    /// Specified pattern as the request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Optional and null by default, so a reply without playback carries no tag 1 at all.
      /// </summary>
      private VALRORIO.Data.PlaybackData _playback = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      /// <summary>
      /// Tag 2, encoded under key 0x10. It stays unsent unless it is assigned or versionSpecified
      /// is set to true.
      /// </summary>
      private int? _version;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int version
      {
        get { return _version.GetValueOrDefault(); }
        set { _version = value; }
      }

      [global::System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.Browsable(false)]
      public bool versionSpecified
      {
        get { return _version != null; }
        // Same toggle rule as the request's versionSpecified: only a change of state does
        // anything, and turning the flag on from unset yields 0.
        set { if (value == (_version==null)) _version = value ? this.version : (int?)null; }
      }
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  /// <summary>
  /// Envelope for reporting an elite-instance fight result and receiving its summary and rewards.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBEliteInstanceFightMessage")]
  public class PBEliteInstanceFightMessage : global::ProtoBuf.IExtensible
  {
    private com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest _request = null;
    private com.zenmera.highlordserver.proto.rpc.PBCommonRequest _commonRequest = null;
    private com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse _response = null;
    private com.zenmera.highlordserver.proto.rpc.PBCommonResponse _commonResponse = null;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Result codes carried in the fight request. Value 0 is the enum default, so a freshly built
    /// PBRequest already holds win.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBResultType")]
    public enum PBResultType
    {
            
      /// <summary>
      /// Because type is required, even this zero value is written explicitly, as the bytes 0x08
      /// 0x00.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"win", Value=0)]
      win = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"lose", Value=1)]
      lose = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"unfinished", Value=2)]
      unfinished = 2
    }

    /// <summary>
    /// Fight report: the result type, level, playback and hero layout are declared required or
    /// repeated, and battleId is optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Backing field for the result. Any int received on the wire is cast into the enum, so
      /// values other than 0 to 2 are not rejected here.
      /// </summary>
      private com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType type
      {
        get { return _type; }
        set { _type = value; }
      }
      private int _levelId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int levelId
      {
        get { return _levelId; }
        set { _levelId = value; }
      }
      private VALRORIO.Data.PlaybackData _playback;
      /// <summary>
      /// Declared required, yet the backing field starts null, so callers must assign playback
      /// before serializing.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      /// <summary>
      /// The list is readonly and created eagerly, so it is never null. Callers fill it in place,
      /// and deserialization appends into this same instance.
      /// </summary>
      private readonly List<long> _heroLayoutData = new List<long>();
      /// <summary>
      /// Packed encoding writes all values under one key, 0x22, followed by the byte length. The
      /// list [1, 300] encodes as 0x22 0x03 0x01 0xAC 0x02, and an empty list writes nothing.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, Name=@"heroLayoutData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public List<long> heroLayoutData
      {
        get { return _heroLayoutData; }
      }

      /// <summary>
      /// Optional battle id at tag 5. It reads 0 when absent, so battleIdSpecified distinguishes a
      /// missing id from id 0.
      /// </summary>
      private int? _battleId;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int battleId
      {
        get { return _battleId.GetValueOrDefault(); }
        set { _battleId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.Browsable(false)]
      public bool battleIdSpecified
      {
        get { return _battleId != null; }
        // Turning the flag on from unset stores 0. Turning it off discards any stored id. Setting
        // it to its current state does nothing.
        set { if (value == (_battleId==null)) _battleId = value ? this.battleId : (int?)null; }
      }
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Fight outcome: a required summary, a repeated reward list, optional playback and packed hero
    /// level-up values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible
    {
      private com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage _summary;
      /// <summary>
      /// Required with no initializer, so summary must be assigned before this response is
      /// serialized.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summary
      {
        get { return _summary; }
        set { _summary = value; }
      }
      /// <summary>
      /// A repeated message field, which cannot be packed: each reward is written under its own
      /// 0x12 key. The list is never null and is empty when there are no rewards.
      /// </summary>
      private readonly List<com.zenmera.highlordserver.proto.view.PBViewReward> _reward = new List<com.zenmera.highlordserver.proto.view.PBViewReward>();
      [global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<com.zenmera.highlordserver.proto.view.PBViewReward> reward
      {
        get { return _reward; }
      }

      private VALRORIO.Data.PlaybackData _playback = null;
      /// <summary>
      /// Optional in this response, unlike the fight request, where playback is required.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      private readonly List<long> _heroLevelUp = new List<long>();
      /// <summary>
      /// Packed like heroLayoutData, under key 0x22. The receiver gets an empty list when no values
      /// were sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, Name=@"heroLevelUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public List<long> heroLevelUp
      {
        get { return _heroLevelUp; }
      }
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  /// <summary>
  /// Envelope for the city-enlarge call, whose request and response bodies declare no fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBEnlargeCityMessage")]
  public class PBEnlargeCityMessage : global::ProtoBuf.IExtensible
  {
    private com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest _request = null;
    private com.zenmera.highlordserver.proto.rpc.PBCommonRequest _commonRequest = null;
    private com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse _response = null;
    private com.zenmera.highlordserver.proto.rpc.PBCommonResponse _commonResponse = null;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Declares no fields, so an instance serializes to zero bytes. When placed in the envelope it
    /// still appears as 0x0A 0x00, and that presence is what marks the call.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible
    {
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Also empty. A non-null response in slot 3 signals a result with no data of its own, and
    /// anything further would come through commonResponse or extension fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible
    {
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  /// <summary>
  /// Envelope for enhancing a hero skill, with an optional hero id and position in the request and
  /// an empty response.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBEnhanceHeroSkillMessage")]
  public class PBEnhanceHeroSkillMessage : global::ProtoBuf.IExtensible
  {
    private com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest _request = null;
    private com.zenmera.highlordserver.proto.rpc.PBCommonRequest _commonRequest = null;
    private com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse _response = null;
    private com.zenmera.highlordserver.proto.rpc.PBCommonResponse _commonResponse = null;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Both fields are optional, so a request may carry neither, either or both, and the receiver
    /// must check the Specified flags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Long backing field. Ids above the int range still fit, encoded as varints of up to ten
      /// bytes.
      /// </summary>
      private long? _heroId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long heroId
      {
        get { return _heroId.GetValueOrDefault(); }
        set { _heroId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.Browsable(false)]
      public bool heroIdSpecified
      {
        get { return _heroId != null; }
        // From unset, heroIdSpecified = true stores 0L, so the request then carries hero id 0
        // rather than no id.
        set { if (value == (_heroId==null)) _heroId = value ? this.heroId : (long?)null; }
      }
      private int? _pos;
      /// <summary>
      /// Tag 2 with key 0x10. A pos of 3 encodes as 0x10 0x03, and when posSpecified is false
      /// nothing is written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pos
      {
        get { return _pos.GetValueOrDefault(); }
        set { _pos = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.Browsable(false)]
      public bool posSpecified
      {
        get { return _pos != null; }
        set { if (value == (_pos==null)) _pos = value ? this.pos : (int?)null; }
      }
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Empty response body, so the reply's content is limited to its presence and any common
    /// response or extension fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible
    {
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  /// <summary>
  /// Envelope for the city-enlargement fight. It has the same four tags as the other envelopes, but
  /// declares its extension field first and uses short type names.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBEnlargeCityFightMessage")]
  public class PBEnlargeCityFightMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field declaration order has no effect on the wire, which depends only on the ProtoMember
    /// tags.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    private PBEnlargeCityFightMessage.PBRequest _request = null;
    private PBCommonRequest _commonRequest = null;
    private PBEnlargeCityFightMessage.PBResponse _response = null;
    private PBCommonResponse _commonResponse = null;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEnlargeCityFightMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEnlargeCityFightMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// A separate enum from PBEliteInstanceFightMessage.PBResultType with the same values. The two
    /// are distinct C# types and need a cast to convert between them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBResultType")]
    public enum PBResultType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"win", Value=0)]
      win = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"lose", Value=1)]
      lose = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"unfinished", Value=2)]
      unfinished = 2
    }

    /// <summary>
    /// City-fight report: the result, playback, hero layout, city level and enlarge progress, with
    /// every scalar required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible
    {
      private PBEnlargeCityFightMessage.PBResultType _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PBEnlargeCityFightMessage.PBResultType type
      {
        get { return _type; }
        set { _type = value; }
      }
      private VALRORIO.Data.PlaybackData _playback;
      /// <summary>
      /// Playback sits at tag 2 here, not tag 3 as in the elite fight request, so the two request
      /// bodies are not wire-compatible.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      private readonly List<long> _heroLayoutData = new List<long>();
      /// <summary>
      /// Packed at tag 3, so its key is 0x1A. The list [1, 300] encodes as 0x1A 0x03 0x01 0xAC
      /// 0x02.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"heroLayoutData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public List<long> heroLayoutData
      {
        get { return _heroLayoutData; }
      }

      private int _cityLevel;
      /// <summary>
      /// Required, so a level of 0 is still written, as 0x20 0x00.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cityLevel
      {
        get { return _cityLevel; }
        set { _cityLevel = value; }
      }
      private int _enlargeProgress;
      /// <summary>
      /// Required at tag 5 with key 0x28, and written even when the progress is 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"enlargeProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int enlargeProgress
      {
        get { return _enlargeProgress; }
        set { _enlargeProgress = value; }
      }
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// City-fight outcome. Unlike the elite fight response, playback is required here, and an
    /// optional enlargeSuccess flag is added.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible
    {
      private com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage _summary;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summary
      {
        get { return _summary; }
        set { _summary = value; }
      }
      private readonly List<com.zenmera.highlordserver.proto.view.PBViewReward> _reward = new List<com.zenmera.highlordserver.proto.view.PBViewReward>();
      [global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<com.zenmera.highlordserver.proto.view.PBViewReward> reward
      {
        get { return _reward; }
      }

      private VALRORIO.Data.PlaybackData _playback;
      /// <summary>
      /// Required with no initializer, so it must be assigned before serializing, just as summary
      /// must.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      private readonly List<long> _heroLevelUp = new List<long>();
      [global::ProtoBuf.ProtoMember(4, Name=@"heroLevelUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public List<long> heroLevelUp
      {
        get { return _heroLevelUp; }
      }

      /// <summary>
      /// Nullable bool: null means not reported, which is separate from an explicit false.
      /// </summary>
      private bool? _enlargeSuccess;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enlargeSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool enlargeSuccess
      {
        // Reads false when unset, so a missing flag and a reported failure look alike unless
        // enlargeSuccessSpecified is checked.
        get { return _enlargeSuccess.GetValueOrDefault(); }
        set { _enlargeSuccess = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.Browsable(false)]
      public bool enlargeSuccessSpecified
      {
        get { return _enlargeSuccess != null; }
        // Turning the flag on from unset stores false, so the field is then sent as 0x28 0x00.
        // Turning it off discards a stored true or false.
        set { if (value == (_enlargeSuccess==null)) _enlargeSuccess = value ? this.enlargeSuccess : (bool?)null; }
      }
      private ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Same extension storage as the other classes. Fields with unknown tags in this reply are
      /// kept and written out again when it is re-serialized.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

}
