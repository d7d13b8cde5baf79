/*
 * Models a mail-style record as nested protobuf-net messages. The outer content has required id,
 * transferType, status and sendtime. It also has optional user references, reward lists, text
 * fields and a list of Pair entries. Pair pairs a required key with several typed value slots,
 * nested messages and a further Pair list, so entries can nest to any depth. StorageContent wraps
 * just a Pair list under tag 1. Optional scalars follow the nullable-slot and ...Specified
 * pattern, and message fields use null for absent.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewMailTransferContent")]
  public class PBViewMailTransferContent : IExtensible
  {
    public PBViewMailTransferContent() {}

    /// <summary>
    /// Required fields use plain, non-nullable backing fields. There is no presence flag, and the
    /// value is always written, even when it is 0.
    /// </summary>
    private long _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// This class attaches no meaning to the transferType or status codes; any int is carried
    /// unchanged.
    /// </summary>
    private int _transferType;
    [ProtoMember(2, IsRequired = true, Name=@"transferType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int transferType
    {
      get { return _transferType; }
      set { _transferType = value; }
    }
    private int _status;
    [ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// DefaultValue(null) marks null as the default, so a null sender is simply omitted and a
    /// non-null one is written under tag 4.
    /// </summary>
    private PBViewUserSimple _sender = null;
    [ProtoMember(4, IsRequired = false, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserSimple sender
    {
      get { return _sender; }
      set { _sender = value; }
    }
    /// <summary>
    /// Rewards at the outer level under tag 5. Pair has its own reward list under tag 10, so
    /// rewards can appear at both levels.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewReward> _property = new global::System.Collections.Generic.List<PBViewReward>();
    [ProtoMember(5, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewReward> property
    {
      get { return _property; }
    }
    private string _title;
    [ProtoMember(6, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      // title and titleId are independent optional strings. Either, both or neither may be sent,
      // and this class does not choose between them.
      get { return _title ?? ""; }
      set { _title = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleSpecified
    {
      get { return _title != null; }
      set { if (value == (_title == null)) _title = value ? this.title : null; }
    }
    private string _content;
    [ProtoMember(7, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content ?? ""; }
      set { _content = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentSpecified
    {
      get { return _content != null; }
      set { if (value == (_content == null)) _content = value ? this.content : null; }
    }
    /// <summary>
    /// Main key/value payload. Because this is a list and not a dictionary, two entries with the
    /// same key are both kept and both written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewMailTransferContent.Pair> _data = new global::System.Collections.Generic.List<PBViewMailTransferContent.Pair>();
    [ProtoMember(8, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewMailTransferContent.Pair> data
    {
      get { return _data; }
    }
    private long _sendtime;
    /// <summary>
    /// Required and a long, unlike the int time fields of PBViewItem. It is sent as 0 when never
    /// assigned.
    /// </summary>
    [ProtoMember(9, IsRequired = true, Name=@"sendtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long sendtime
    {
      get { return _sendtime; }
      set { _sendtime = value; }
    }
    /// <summary>
    /// attackUser and defenceUser are separate optional users; setting one does not require the
    /// other.
    /// </summary>
    private PBViewUserSimple _attackUser = null;
    [ProtoMember(10, IsRequired = false, Name=@"attackUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserSimple attackUser
    {
      get { return _attackUser; }
      set { _attackUser = value; }
    }
    private PBViewUserSimple _defenceUser = null;
    [ProtoMember(11, IsRequired = false, Name=@"defenceUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserSimple defenceUser
    {
      get { return _defenceUser; }
      set { _defenceUser = value; }
    }
    private string _titleId;
    [ProtoMember(12, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string titleId
    {
      get { return _titleId ?? ""; }
      set { _titleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleIdSpecified
    {
      get { return _titleId != null; }
      set { if (value == (_titleId == null)) _titleId = value ? this.titleId : null; }
    }
    private string _contentId;
    [ProtoMember(13, IsRequired = false, Name=@"contentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contentId
    {
      get { return _contentId ?? ""; }
      set { _contentId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentIdSpecified
    {
      get { return _contentId != null; }
      set { if (value == (_contentId == null)) _contentId = value ? this.contentId : null; }
    }
    /// <summary>
    /// senderName is a plain string kept alongside the sender message, and nothing keeps the two in
    /// agreement.
    /// </summary>
    private string _senderName;
    [ProtoMember(14, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string senderName
    {
      get { return _senderName ?? ""; }
      set { _senderName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool senderNameSpecified
    {
      get { return _senderName != null; }
      set { if (value == (_senderName == null)) _senderName = value ? this.senderName : null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Key plus typed value slots. Nothing enforces that only one slot is filled: every set scalar,
    /// every non-empty list and every non-null message is written. A reader must therefore decide
    /// which slot to use by its own convention.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pair")]
    public class Pair : IExtensible
    {
      public Pair() {}

      /// <summary>
      /// key is required, so it is always written. A Pair whose key was never assigned goes out
      /// with key 0.
      /// </summary>
      private int _key;
      [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int key
      {
        get { return _key; }
        set { _key = value; }
      }
      private int? _valueInt;
      [ProtoMember(2, IsRequired = false, Name=@"valueInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int valueInt
      {
        get { return _valueInt ?? default(int); }
        set { _valueInt = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueIntSpecified
      {
        get { return _valueInt != null; }
        set { if (value == (_valueInt == null)) _valueInt = value ? this.valueInt : (int?)null; }
      }
      private long? _valueLong;
      [ProtoMember(3, IsRequired = false, Name=@"valueLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long valueLong
      {
        get { return _valueLong ?? default(long); }
        set { _valueLong = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueLongSpecified
      {
        get { return _valueLong != null; }
        set { if (value == (_valueLong == null)) _valueLong = value ? this.valueLong : (long?)null; }
      }
      /// <summary>
      /// FixedSize encodes the double in 8 bytes, and valueFloat below in 4, whatever the value.
      /// </summary>
      private double? _valueDouble;
      [ProtoMember(4, IsRequired = false, Name=@"valueDouble", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public double valueDouble
      {
        get { return _valueDouble ?? default(double); }
        set { _valueDouble = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueDoubleSpecified
      {
        get { return _valueDouble != null; }
        // valueDoubleSpecified = true on an unset slot stores 0.0, which is then written as eight
        // zero bytes.
        set { if (value == (_valueDouble == null)) _valueDouble = value ? this.valueDouble : (double?)null; }
      }
      private float? _valueFloat;
      [ProtoMember(5, IsRequired = false, Name=@"valueFloat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float valueFloat
      {
        get { return _valueFloat ?? default(float); }
        set { _valueFloat = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueFloatSpecified
      {
        get { return _valueFloat != null; }
        set { if (value == (_valueFloat == null)) _valueFloat = value ? this.valueFloat : (float?)null; }
      }
      private string _valueString;
      [ProtoMember(6, IsRequired = false, Name=@"valueString", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string valueString
      {
        // Returns an empty string when unset, so an empty valueString and a missing one read the
        // same. Check valueStringSpecified to tell them apart.
        get { return _valueString ?? ""; }
        set { _valueString = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueStringSpecified
      {
        get { return _valueString != null; }
        set { if (value == (_valueString == null)) _valueString = value ? this.valueString : null; }
      }
      /// <summary>
      /// Repeated and unpacked: each int becomes its own tag-7 entry, and decoding appends to
      /// whatever the list already holds.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _valueIntArray = new global::System.Collections.Generic.List<int>();
      [ProtoMember(7, Name=@"valueIntArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> valueIntArray
      {
        get { return _valueIntArray; }
      }
      /// <summary>
      /// Null means no summary, and nothing is written for tag 8.
      /// </summary>
      private PBBattleSummaryMessage _summary = null;
      [ProtoMember(8, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public PBBattleSummaryMessage summary
      {
        get { return _summary; }
        set { _summary = value; }
      }
      /// <summary>
      /// Null means no playback, and nothing is written for tag 9.
      /// </summary>
      private VALRORIO.Data.PlaybackData _playback = null;
      [ProtoMember(9, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      private readonly global::System.Collections.Generic.List<PBViewReward> _reward = new global::System.Collections.Generic.List<PBViewReward>();
      [ProtoMember(10, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBViewReward> reward
      {
        get { return _reward; }
      }
      private PBViewUserSimple _userSimpleView = null;
      [ProtoMember(11, IsRequired = false, Name=@"userSimpleView", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public PBViewUserSimple userSimpleView
      {
        get { return _userSimpleView; }
        set { _userSimpleView = value; }
      }
      /// <summary>
      /// Tag 15 follows 11, and no member of Pair uses tags 12 to 14. Each element is itself a
      /// Pair, so a value can be a list of further key/value entries. The nested Pairs form a tree
      /// that serialization walks depth-first.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PBViewMailTransferContent.Pair> _valuePair = new global::System.Collections.Generic.List<PBViewMailTransferContent.Pair>();
      [ProtoMember(15, Name=@"valuePair", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBViewMailTransferContent.Pair> valuePair
      {
        get { return _valuePair; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds only a Pair list under tag 1. Its element type matches the outer data list under tag
    /// 8, so entries can move between the two without conversion.
    /// </summary>
    [Serializable, ProtoContract(Name=@"StorageContent")]
    public class StorageContent : IExtensible
    {
      public StorageContent() {}

      /// <summary>
      /// Created with the instance and never replaced; callers add to it in place.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PBViewMailTransferContent.Pair> _data = new global::System.Collections.Generic.List<PBViewMailTransferContent.Pair>();
      [ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBViewMailTransferContent.Pair> data
      {
        get { return _data; }
      }
      private IExtension extensionObject;
      /// <summary>
      /// Each nested class keeps its own extension store, so unknown tags read inside a Pair or
      /// StorageContent stay with that object.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
