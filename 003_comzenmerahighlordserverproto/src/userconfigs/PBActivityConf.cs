/*
 * Describes one configured entry as a protobuf-net contract: an integer id and type, two localized
 * text lists, a begin and end timestamp, a list of PBActivityRuleConf rules and a validity flag.
 * Every scalar sits in a nullable backing field, so the serializer writes only values that were
 * set. A getter returns 0, false or "" for an unset value, and the matching *Specified property
 * reports whether it was set. The nested PBEntry key/value class is also used by
 * PBGiftpackageConf, so any change to it alters both wire formats. The nested enum lists named
 * integer codes, but the type field itself stays a plain int.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.userconfigs
{
  [Serializable, ProtoContract(Name=@"PBActivityConf")]
  public class PBActivityConf : IExtensible
  {
    public PBActivityConf() {}

    /// <summary>
    /// Tag 1, written as a varint. A negative id is legal but encodes as ten bytes.
    /// </summary>
    private int? _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Stored as a plain int rather than PBActivityType, so any integer round-trips unchanged,
    /// including codes the enum does not list. Comparing it with the enum needs an explicit cast.
    /// </summary>
    private int? _type;
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    /// <summary>
    /// This list is read-only and get-only, so it is never null; protobuf-net adds decoded entries
    /// to it instead of replacing it. It is an ordered list and not a dictionary, so duplicate keys
    /// are kept and nothing picks which entry wins. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBActivityConf.PBEntry> _l10nTitleMap = new global::System.Collections.Generic.List<PBActivityConf.PBEntry>();
    [ProtoMember(3, Name=@"l10nTitleMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBActivityConf.PBEntry> l10nTitleMap
    {
      get { return _l10nTitleMap; }
    }
    /// <summary>
    /// Same shape and rules as l10nTitleMap, under tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBActivityConf.PBEntry> _l10nDescMap = new global::System.Collections.Generic.List<PBActivityConf.PBEntry>();
    [ProtoMember(4, Name=@"l10nDescMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBActivityConf.PBEntry> l10nDescMap
    {
      get { return _l10nDescMap; }
    }
    /// <summary>
    /// A 64-bit varint. When it is unset, beginTime reads 0, so check beginTimeSpecified before
    /// treating 0 as a real time.
    /// </summary>
    private long? _beginTime;
    [ProtoMember(5, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long beginTime
    {
      get { return _beginTime ?? default(long); }
      set { _beginTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool beginTimeSpecified
    {
      get { return _beginTime != null; }
      set { if (value == (_beginTime == null)) _beginTime = value ? this.beginTime : (long?)null; }
    }
    /// <summary>
    /// Nothing here checks endTime against beginTime. An entry with endTime below beginTime
    /// serializes and deserializes as is.
    /// </summary>
    private long? _endTime;
    [ProtoMember(6, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long endTime
    {
      get { return _endTime ?? default(long); }
      set { _endTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool endTimeSpecified
    {
      get { return _endTime != null; }
      set { if (value == (_endTime == null)) _endTime = value ? this.endTime : (long?)null; }
    }
    /// <summary>
    /// Tag 12, not 7. Tags, not declaration order, identify fields on the wire, so renumbering this
    /// or isValid breaks reading of data already encoded.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBActivityRuleConf> _rules = new global::System.Collections.Generic.List<PBActivityRuleConf>();
    [ProtoMember(12, Name=@"rules", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBActivityRuleConf> rules
    {
      get { return _rules; }
    }
    /// <summary>
    /// Tag 13. Unset reads as false, the same as an explicit false, so only isValidSpecified tells
    /// them apart.
    /// </summary>
    private bool? _isValid;
    [ProtoMember(13, IsRequired = false, Name=@"isValid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isValid
    {
      get { return _isValid ?? default(bool); }
      set { _isValid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isValidSpecified
    {
      get { return _isValid != null; }
      set { if (value == (_isValid == null)) _isValid = value ? this.isValid : (bool?)null; }
    }
    /// <summary>
    /// Holds fields that appear in the input but are not declared here, so they are written back on
    /// serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Codes run from 1001 to 1017 and are written under their ProtoEnum names and values.
    /// Renumbering a member changes what already-stored integers mean.
    /// </summary>
    [ProtoContract(Name=@"PBActivityType")]
    public enum PBActivityType
    {

      [ProtoEnum(Name=@"PBActivity_DOUBLE_EXP_ICON", Value=1001)]
      PBActivity_DOUBLE_EXP_ICON = 1001,

      [ProtoEnum(Name=@"PBActivity_START_LUCKY_DRAW", Value=1002)]
      PBActivity_START_LUCKY_DRAW = 1002,

      [ProtoEnum(Name=@"PBActivity_LUCKY_DRAW_PUSH_MESSAGE", Value=1003)]
      PBActivity_LUCKY_DRAW_PUSH_MESSAGE = 1003,

      [ProtoEnum(Name=@"PBActivity_LUCKY_DRAW_TIP", Value=1004)]
      PBActivity_LUCKY_DRAW_TIP = 1004,

      [ProtoEnum(Name=@"PBActivity_ARENA_REWARD", Value=1005)]
      PBActivity_ARENA_REWARD = 1005,

      [ProtoEnum(Name=@"PBActivity_COMPETITION_PLACE_REWARD", Value=1006)]
      PBActivity_COMPETITION_PLACE_REWARD = 1006,

      [ProtoEnum(Name=@"PBActivity_UNION_FIGHT_REWARD", Value=1007)]
      PBActivity_UNION_FIGHT_REWARD = 1007,

      [ProtoEnum(Name=@"PBActivity_UNION_WARHORSE_REWARD", Value=1008)]
      PBActivity_UNION_WARHORSE_REWARD = 1008,

      [ProtoEnum(Name=@"PBActivity_CONSUME_EQUIP_GET_ITEM", Value=1009)]
      PBActivity_CONSUME_EQUIP_GET_ITEM = 1009,

      [ProtoEnum(Name=@"PBActivity_NEWS", Value=1010)]
      PBActivity_NEWS = 1010,

      [ProtoEnum(Name=@"PBActivity_VIP_LEVEL_UP_REWARD", Value=1011)]
      PBActivity_VIP_LEVEL_UP_REWARD = 1011,

      [ProtoEnum(Name=@"PBActivity_HORN_DROP_PROB", Value=1012)]
      PBActivity_HORN_DROP_PROB = 1012,

      [ProtoEnum(Name=@"PBActivity_VIP_LEVEL_UP", Value=1013)]
      PBActivity_VIP_LEVEL_UP = 1013,

      [ProtoEnum(Name=@"PBActivity_COMPETITION_PLACE_ANNOUNCE", Value=1014)]
      PBActivity_COMPETITION_PLACE_ANNOUNCE = 1014,

      [ProtoEnum(Name=@"PBActivity_ADVENTURE_ITEM_DROP_RATIO", Value=1015)]
      PBActivity_ADVENTURE_ITEM_DROP_RATIO = 1015,

      [ProtoEnum(Name=@"PBActivity_RARE_ITEM_DROP_RATIO", Value=1016)]
      PBActivity_RARE_ITEM_DROP_RATIO = 1016,

      [ProtoEnum(Name=@"PBActivity_EQUIPMENT_DROP_RATIO", Value=1017)]
      PBActivity_EQUIPMENT_DROP_RATIO = 1017
    }

    /// <summary>
    /// A plain string pair that stands in for a map entry, because the lists above carry no map
    /// semantics.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBEntry")]
    public class PBEntry : IExtensible
    {
      public PBEntry() {}

      private string _key;
      [ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string key
      {
        // A missing key reads as "", so an entry with no key and one with an empty key look the
        // same unless keySpecified is checked.
        get { return _key ?? ""; }
        set { _key = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool keySpecified
      {
        get { return _key != null; }
        set { if (value == (_key == null)) _key = value ? this.key : null; }
      }
      private string _value;
      [ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string value
      {
        get { return _value ?? ""; }
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // Setting valueSpecified = true on an unset entry stores "". Setting it to false drops the
        // string, so it is not written.
        set { if (value == (_value == null)) _value = value ? this.value : null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
