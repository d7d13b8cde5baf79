/*
 * Defines a notification message and its nested types for protobuf serialization.
 * PBViewNotification holds optional text fields, a send time, an integer type and a repeated list
 * of Pair entries. Each Pair is a keyed record with several optional value slots, an int list,
 * rewards and further nested Pairs, so the data can form a tree. PBNotificationType lists named
 * codes, and PBViewNotificationData wraps a bare list of Pairs. Optional scalars and strings live
 * in nullable backing fields, so the wire writer can tell an unset field from one set to its
 * default.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewNotification")]
  public class PBViewNotification : IExtensible
  {
    public PBViewNotification() {}

    /// <summary>
    /// Null means the title was never set or was not on the wire. The getter then returns an empty
    /// string, so callers cannot tell absent from empty without titleSpecified.
    /// </summary>
    private string _title;
    [ProtoMember(1, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title ?? ""; }
      // Assigning null here clears presence, while assigning "" marks the field present and writes
      // an empty string.
      set { _title = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and property
    /// grids. protobuf-net reads it to decide whether to write field 1.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleSpecified
    {
      get { return _title != null; }
      // Changes state only when the request differs from the current one. Setting true on an
      // absent title stores "" (the getter's fallback), setting false on a present title nulls it,
      // and any other call does nothing.
      set { if (value == (_title == null)) _title = value ? this.title : null; }
    }
    private string _content;
    [ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private long? _sendTime;
    /// <summary>
    /// TwosComplement writes the value as a plain varint, so negative numbers take ten bytes on the
    /// wire. Setting 0 still marks the field present.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long sendTime
    {
      get { return _sendTime ?? default(long); }
      set { _sendTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sendTimeSpecified
    {
      get { return _sendTime != null; }
      set { if (value == (_sendTime == null)) _sendTime = value ? this.sendTime : (long?)null; }
    }
    private int? _type;
    /// <summary>
    /// This is a plain int rather than PBNotificationType, so any integer decodes here, including
    /// ones outside the enum's 1 to 10 range.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Readonly and getter-only, so callers add to this list instead of replacing it, and
    /// deserialization appends decoded Pairs to it. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewNotification.Pair> _data = new global::System.Collections.Generic.List<PBViewNotification.Pair>();
    [ProtoMember(5, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewNotification.Pair> data
    {
      get { return _data; }
    }
    private string _titleId;
    [ProtoMember(6, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    [ProtoMember(7, IsRequired = false, Name=@"contentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// Holds wire fields this class has no member for, so they survive a decode and re-encode.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this to reach the unknown-field store. With createIfMissing true, the
    /// shared helper creates the store on first use through the ref parameter.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// One key with optional values of several types. Nothing here limits a Pair to a single value
    /// slot, so several slots can be set at once.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pair")]
    public class Pair : IExtensible
    {
      public Pair() {}

      /// <summary>
      /// Not nullable and marked required, so there is no keySpecified flag and the key is written
      /// even when it is 0.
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
      private double? _valueDouble;
      /// <summary>
      /// FixedSize writes the double as eight raw bytes rather than a varint; valueFloat below uses
      /// four.
      /// </summary>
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
        // Example: on a fresh Pair, valueDoubleSpecified = true stores 0.0 and the field is then
        // written. Setting it to false afterwards returns it to null.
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
      private readonly global::System.Collections.Generic.List<int> _valueIntArray = new global::System.Collections.Generic.List<int>();
      /// <summary>
      /// Repeated int field without packing, so each element gets its own tag and varint. A list of
      /// three values writes three tagged entries.
      /// </summary>
      [ProtoMember(7, Name=@"valueIntArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> valueIntArray
      {
        get { return _valueIntArray; }
      }
      private readonly global::System.Collections.Generic.List<PBViewReward> _reward = new global::System.Collections.Generic.List<PBViewReward>();
      /// <summary>
      /// Field number 10. The numbers are the wire identifiers, so changing one breaks
      /// compatibility with data already encoded.
      /// </summary>
      [ProtoMember(10, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBViewReward> reward
      {
        get { return _reward; }
      }
      private readonly global::System.Collections.Generic.List<PBViewNotification.Pair> _valuePair = new global::System.Collections.Generic.List<PBViewNotification.Pair>();
      /// <summary>
      /// Pairs can contain Pairs, so encoding and decoding recurse once per nesting level.
      /// </summary>
      [ProtoMember(15, Name=@"valuePair", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBViewNotification.Pair> valuePair
      {
        get { return _valuePair; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Named codes with wire values 1 to 10 and no zero member. The classes here store the
    /// notification type as an int, so nothing here converts between the two.
    /// </summary>
    [ProtoContract(Name=@"PBNotificationType")]
    public enum PBNotificationType
    {

      [ProtoEnum(Name=@"GETGOLD", Value=1)]
      GETGOLD = 1,

      [ProtoEnum(Name=@"TAKENGOLD", Value=2)]
      TAKENGOLD = 2,

      [ProtoEnum(Name=@"REVENGE", Value=3)]
      REVENGE = 3,

      [ProtoEnum(Name=@"UPDATE", Value=4)]
      UPDATE = 4,

      [ProtoEnum(Name=@"LEVELUP", Value=5)]
      LEVELUP = 5,

      [ProtoEnum(Name=@"CUSTOM", Value=6)]
      CUSTOM = 6,

      [ProtoEnum(Name=@"GUILD_INVATE", Value=7)]
      GUILD_INVATE = 7,

      [ProtoEnum(Name=@"GUILD_SIGN_AGREED", Value=8)]
      GUILD_SIGN_AGREED = 8,

      [ProtoEnum(Name=@"GUILD_SIGN_REFUSED", Value=9)]
      GUILD_SIGN_REFUSED = 9,

      [ProtoEnum(Name=@"GUILD_HELP", Value=10)]
      GUILD_HELP = 10
    }

    /// <summary>
    /// Carries only a list of Pairs, the same entry type that PBViewNotification.data uses, as a
    /// message of its own.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBViewNotificationData")]
    public class PBViewNotificationData : IExtensible
    {
      public PBViewNotificationData() {}

      private readonly global::System.Collections.Generic.List<PBViewNotification.Pair> _data = new global::System.Collections.Generic.List<PBViewNotification.Pair>();
      [ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBViewNotification.Pair> data
      {
        get { return _data; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
