/*
 * Defines data-only message types that protobuf-net serializes: an outer crusade message and four
 * nested types for friend heroes, heroes, history rewards and opponents. The outer message holds
 * counters, stage numbers, packed integer lists and lists of the nested messages. PBOpponent holds
 * PBHero entries, PBHistoryReward wraps PBViewReward lists, and PBFriendHero refers to a
 * PBViewUserSimple. Each optional scalar sits in a nullable backing field so that "absent" differs
 * from zero. The public getter substitutes a default, and a paired Specified property reports or
 * toggles presence. No member runs game logic: values arrive through setters or deserialization
 * and leave through serialization, and every type keeps a slot for unknown fields.
 */
namespace com.zenmera.highlordserver.proto.view
{
    /// <summary>
    /// The contract name and the field numbers, not the CLR property names, are what other protobuf
    /// peers match on. Renaming a property is harmless, but changing a number breaks exchange with
    /// peers that still use the old one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBViewCrusade")]
  public class PBViewCrusade: global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer needs this parameterless constructor to create an instance before filling
    /// members. The list fields are already allocated by their initializers when it runs.
    /// </summary>
    public PBViewCrusade() {}
    
    /// <summary>
    /// Null means never set or not present in the decoded bytes. The serializer consults
    /// playedCountSpecified, so field 1 is written only when this holds a value.
    /// </summary>
    private int? _playedCount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playedCount
    {
      // An absent value reads as 0, so code that must tell "not sent" from "sent as zero" has to
      // check playedCountSpecified instead.
      get { return _playedCount ?? default(int); }
      set { _playedCount = value; }
    }
    /// <summary>
    /// These attributes keep the presence flag itself out of XmlSerializer output and out of
    /// designer property grids. The same pair appears on every Specified property below.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playedCountSpecified
    {
      get { return _playedCount != null; }
      set
      {
        // The assignment runs only when the request changes presence. With the field null, setting
        // true gives true == true, so it stores the getter's value, 0. With the field 7, setting
        // true gives true == false, so 7 is kept. With the field 7, setting false gives false ==
        // false, so it clears to null. With the field null, setting false does nothing.
        if (value == (_playedCount == null)) _playedCount = value ? playedCount : (int?)null;
      }
    }

    /// <summary>
    /// Uses the same nullable presence pattern as playedCount, under field number 2.
    /// </summary>
    private int? _currentStage;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"currentStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentStage
    {
      get { return _currentStage ?? default(int); }
      set { _currentStage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool currentStageSpecified
    {
      get { return _currentStage != null; }
      set
      {
        if (value == (_currentStage == null)) _currentStage = value ? currentStage : (int?)null;
      }
    }

    /// <summary>
    /// Field 3 uses the same pattern; an absent finalStage reads 0, exactly like an explicit 0.
    /// </summary>
    private int? _finalStage;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"finalStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int finalStage
    {
      get { return _finalStage ?? default(int); }
      set { _finalStage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool finalStageSpecified
    {
      get { return _finalStage != null; }
      set
      {
        if (value == (_finalStage == null)) _finalStage = value ? finalStage : (int?)null;
      }
    }

    /// <summary>
    /// For a nullable bool, an explicit false is written and reads back as present. An unset value
    /// also reads false but reports finalFinishedSpecified as false.
    /// </summary>
    private bool? _finalFinished;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"finalFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool finalFinished
    {
      get { return _finalFinished ?? default(bool); }
      set { _finalFinished = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool finalFinishedSpecified
    {
      get { return _finalFinished != null; }
      set
      {
        if (value == (_finalFinished == null)) _finalFinished = value ? finalFinished : (bool?)null;
      }
    }

    /// <summary>
    /// Get-only and readonly: the serializer reads the list through the getter and appends decoded
    /// items. Deserializing into an instance that already holds entries therefore adds to them
    /// rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _soldiers = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Packed encoding writes all elements as one length-prefixed block of varints, and an empty
    /// list writes nothing. An empty list and an absent field therefore look the same after a round
    /// trip. With TwosComplement, each negative element takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"soldiers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<int> soldiers
    {
      get { return _soldiers; }
    }

    /// <summary>
    /// Packed int list under field 6, with the same append-on-read behaviour as soldiers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _deadHeros = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"deadHeros", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<int> deadHeros
    {
      get { return _deadHeros; }
    }

    private readonly global::System.Collections.Generic.List<int> _fightedHeros = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"fightedHeros", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<int> fightedHeros
    {
      get { return _fightedHeros; }
    }

    /// <summary>
    /// Lists of nested messages are not packed: each PBHistoryReward is written as its own
    /// length-delimited entry under field 8, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewCrusade.PBHistoryReward> _historyRewards = new global::System.Collections.Generic.List<PBViewCrusade.PBHistoryReward>();
    [global::ProtoBuf.ProtoMember(8, Name=@"historyRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewCrusade.PBHistoryReward> historyRewards
    {
      get { return _historyRewards; }
    }

    /// <summary>
    /// An absent selectedIndex reads 0, which cannot be told apart from an explicit 0 without
    /// selectedIndexSpecified.
    /// </summary>
    private int? _selectedIndex;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"selectedIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int selectedIndex
    {
      get { return _selectedIndex ?? default(int); }
      set { _selectedIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool selectedIndexSpecified
    {
      get { return _selectedIndex != null; }
      set
      {
        if (value == (_selectedIndex == null)) _selectedIndex = value ? selectedIndex : (int?)null;
      }
    }

    /// <summary>
    /// Each PBOpponent is encoded as a separate field-10 entry, and list order is preserved on the
    /// wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewCrusade.PBOpponent> _opponents = new global::System.Collections.Generic.List<PBViewCrusade.PBOpponent>();
    [global::ProtoBuf.ProtoMember(10, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewCrusade.PBOpponent> opponents
    {
      get { return _opponents; }
    }

    /// <summary>
    /// Packed int list under field 11; an empty list is omitted from the output.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _bonuses = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(11, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<int> bonuses
    {
      get { return _bonuses; }
    }

    /// <summary>
    /// Repeated nested messages under field 12, one entry per friend hero.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewCrusade.PBFriendHero> _friendHeros = new global::System.Collections.Generic.List<PBViewCrusade.PBFriendHero>();
    [global::ProtoBuf.ProtoMember(12, Name=@"friendHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewCrusade.PBFriendHero> friendHeros
    {
      get { return _friendHeros; }
    }

    /// <summary>
    /// Holds 64-bit values, unlike the other packed lists, which hold int; elements are still
    /// varint-encoded.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _lastFriends = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(13, Name=@"lastFriends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<long> lastFriends
    {
      get { return _lastFriends; }
    }

    /// <summary>
    /// Stores fields whose numbers this class does not declare, so a message decoded and re-encoded
    /// here keeps that data instead of dropping it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation called by protobuf-net. The store is created only when
    /// createIfMissing is true, so an instance with no unknown fields carries no extension object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Nested message describing a friend's hero entry: a user reference, a packed int list and six
    /// optional int fields, each with its own presence flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBFriendHero")]
    public class PBFriendHero : global::ProtoBuf.IExtensible
    {
      public PBFriendHero() {}
      
      /// <summary>
      /// A sub-message reference rather than a nullable scalar, so null alone marks it absent and
      /// no Specified property is needed. Readers must null-check it before use.
      /// </summary>
      private PBViewUserSimple _user = null;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public PBViewUserSimple user
      {
        get { return _user; }
        set { _user = value; }
      }
      /// <summary>
      /// Packed ints under field 2; this class gives no meaning to the positions, so sender and
      /// receiver must agree on the layout.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _heroinfo = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"heroinfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public global::System.Collections.Generic.List<int> heroinfo
      {
        get { return _heroinfo; }
      }

      /// <summary>
      /// Fields 3 through 8 of this type all follow the nullable pattern. Each reads 0 when absent,
      /// with its Specified property as the only presence signal.
      /// </summary>
      private int? _remainCount;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int remainCount
      {
        get { return _remainCount ?? default(int); }
        set { _remainCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool remainCountSpecified
      {
        get { return _remainCount != null; }
        set
        {
          if (value == (_remainCount == null)) _remainCount = value ? remainCount : (int?)null;
        }
      }

      private int? _status;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int status
      {
        get { return _status ?? default(int); }
        set { _status = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool statusSpecified
      {
        get { return _status != null; }
        set
        {
          // Same presence toggle as above: turning status on while absent stores 0, and turning it
          // off discards the current value.
          if (value == (_status == null)) _status = value ? status : (int?)null;
        }
      }

      private int? _hp;
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int hp
      {
        get { return _hp ?? default(int); }
        set { _hp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool hpSpecified
      {
        get { return _hp != null; }
        set
        {
          if (value == (_hp == null)) _hp = value ? hp : (int?)null;
        }
      }

      private int? _energy;
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int energy
      {
        get { return _energy ?? default(int); }
        set { _energy = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool energySpecified
      {
        get { return _energy != null; }
        set
        {
          if (value == (_energy == null)) _energy = value ? energy : (int?)null;
        }
      }

      /// <summary>
      /// An absent heroGid reads 0, like every int field here, so a 0 identifier is ambiguous
      /// without heroGidSpecified.
      /// </summary>
      private int? _heroGid;
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"heroGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int heroGid
      {
        get { return _heroGid ?? default(int); }
        set { _heroGid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool heroGidSpecified
      {
        get { return _heroGid != null; }
        set
        {
          if (value == (_heroGid == null)) _heroGid = value ? heroGid : (int?)null;
        }
      }

      private int? _heroUpgrade;
      [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"heroUpgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int heroUpgrade
      {
        get { return _heroUpgrade ?? default(int); }
        set { _heroUpgrade = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool heroUpgradeSpecified
      {
        get { return _heroUpgrade != null; }
        set
        {
          if (value == (_heroUpgrade == null)) _heroUpgrade = value ? heroUpgrade : (int?)null;
        }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Nested message for one hero inside an opponent, combining int, bool and float fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHero")]
    public class PBHero : global::ProtoBuf.IExtensible
    {
      public PBHero() {}

      /// <summary>
      /// Field 1 of PBHero; it is numbered independently of the outer message, so it does not clash
      /// with playedCount.
      /// </summary>
      private int? _gid;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int gid
      {
        get { return _gid ?? default(int); }
        set { _gid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool gidSpecified
      {
        get { return _gid != null; }
        set
        {
          if (value == (_gid == null)) _gid = value ? gid : (int?)null;
        }
      }

      private int? _level;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level ?? default(int); }
        set { _level = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool levelSpecified
      {
        get { return _level != null; }
        set
        {
          if (value == (_level == null)) _level = value ? level : (int?)null;
        }
      }

      /// <summary>
      /// FixedSize float encoding always takes four bytes on the wire, whatever the value.
      /// </summary>
      private float? _hpRate;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"hpRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float hpRate
      {
        // Unlike the other scalars, an absent hpRate reads as 1.0, not 0, while energyRate below
        // reads 0.
        get { return _hpRate ?? (float)1; }
        set { _hpRate = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool hpRateSpecified
      {
        get { return _hpRate != null; }
        set
        {
          // Because the getter supplies 1 when absent, setting hpRateSpecified to true on an empty
          // field stores 1.0, not 0.
          if (value == (_hpRate == null)) _hpRate = value ? hpRate : (float?)null;
        }
      }

      private float? _energyRate;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"energyRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float energyRate
      {
        // An absent energyRate reads 0, the same as the int fields.
        get { return _energyRate ?? (float)0; }
        set { _energyRate = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool energyRateSpecified
      {
        get { return _energyRate != null; }
        set
        {
          if (value == (_energyRate == null)) _energyRate = value ? energyRate : (float?)null;
        }
      }

      /// <summary>
      /// Works like finalFinished: an explicit false counts as present, and an absent value also
      /// reads false.
      /// </summary>
      private bool? _dead;
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool dead
      {
        get { return _dead ?? default(bool); }
        set { _dead = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool deadSpecified
      {
        get { return _dead != null; }
        set
        {
          if (value == (_dead == null)) _dead = value ? dead : (bool?)null;
        }
      }

      /// <summary>
      /// Field 6 of PBHero, read as 0 when absent.
      /// </summary>
      private int? _upgrade;
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"upgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int upgrade
      {
        get { return _upgrade ?? default(int); }
        set { _upgrade = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool upgradeSpecified
      {
        get { return _upgrade != null; }
        set
        {
          if (value == (_upgrade == null)) _upgrade = value ? upgrade : (int?)null;
        }
      }

      /// <summary>
      /// Extension store for unknown fields on this hero entry, created only on demand.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Wrapper message holding one list of PBViewReward, which lets the outer message carry a list
    /// of reward lists.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHistoryReward")]
    public class PBHistoryReward : global::ProtoBuf.IExtensible
    {
      public PBHistoryReward() {}
      
      /// <summary>
      /// A wrapper with an empty rewards list still occupies a slot in historyRewards, because the
      /// wrapper itself is written as a zero-length entry.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PBViewReward> _rewards = new global::System.Collections.Generic.List<PBViewReward>();
      [global::ProtoBuf.ProtoMember(1, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBViewReward> rewards
      {
        get { return _rewards; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Nested message for one opponent: index, level, nickname, icon, power rank, bonus and its
    /// heroes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBOpponent")]
    public class PBOpponent : global::ProtoBuf.IExtensible
    {
      public PBOpponent() {}
      
      /// <summary>
      /// An absent index reads 0, so indexSpecified is needed to tell it from an opponent at index
      /// 0.
      /// </summary>
      private int? _index;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int index
      {
        get { return _index ?? default(int); }
        set { _index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool indexSpecified
      {
        get { return _index != null; }
        set
        {
          if (value == (_index == null)) _index = value ? index : (int?)null;
        }
      }

      private int? _level;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level ?? default(int); }
        set { _level = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool levelSpecified
      {
        get { return _level != null; }
        set
        {
          if (value == (_level == null)) _level = value ? level : (int?)null;
        }
      }

      /// <summary>
      /// For strings, the reference itself marks presence: null means absent.
      /// </summary>
      private string _nickname;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string nickname
      {
        // The getter never returns null, so callers can use the result directly. nicknameSpecified
        // tells an absent nickname from one sent empty.
        get { return _nickname ?? ""; }
        set { _nickname = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nicknameSpecified
      {
        get { return _nickname != null; }
        set
        {
          // Turning presence on while absent stores the getter's non-null substitute, so
          // nicknameSpecified then reads true.
          if (value == (_nickname == null)) _nickname = value ? nickname : (string)null;
        }
      }

      /// <summary>
      /// Uses field number 6 although it is declared before fields 4 and 5. Decoding matches by
      /// number, so the order of declarations here does not affect the wire data.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PBViewCrusade.PBHero> _heros = new global::System.Collections.Generic.List<PBViewCrusade.PBHero>();
      [global::ProtoBuf.ProtoMember(6, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBViewCrusade.PBHero> heros
      {
        get { return _heros; }
      }

      /// <summary>
      /// Field 7 is the highest number in PBOpponent; a new field needs an unused number.
      /// </summary>
      private int? _icon;
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int icon
      {
        get { return _icon ?? default(int); }
        set { _icon = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool iconSpecified
      {
        get { return _icon != null; }
        set
        {
          if (value == (_icon == null)) _icon = value ? icon : (int?)null;
        }
      }

      /// <summary>
      /// A FixedSize float that reads 0 when absent, unlike PBHero.hpRate.
      /// </summary>
      private float? _powerRank;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"powerRank", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float powerRank
      {
        get { return _powerRank ?? (float)0; }
        set { _powerRank = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool powerRankSpecified
      {
        get { return _powerRank != null; }
        set
        {
          if (value == (_powerRank == null)) _powerRank = value ? powerRank : (float?)null;
        }
      }

      /// <summary>
      /// Field 5 of PBOpponent; an absent bonus reads 0.
      /// </summary>
      private int? _bonus;
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set
        {
          if (value == (_bonus == null)) _bonus = value ? bonus : (int?)null;
        }
      }

      /// <summary>
      /// Extension store for unknown opponent fields; as in the other types, it is created only
      /// when the serializer asks with createIfMissing true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
}
