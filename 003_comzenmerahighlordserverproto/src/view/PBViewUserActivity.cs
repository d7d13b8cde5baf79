/*
 * Describes one user's state in one activity as nested protobuf-net messages. The outer message
 * holds scalar ids and counters using the same nullable-plus-Specified presence pattern. It also
 * carries two optional sub-messages: otherView, which holds a reward flag, and data, which holds a
 * list of key/value entries. Each entry pairs a required key with several typed value slots and
 * can hold child entries of its own, so nested data travels without any schema change. Reading
 * fills the readonly lists in place, and each message level keeps its own extension object for
 * unknown tags.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserActivity")]
  public class PBViewUserActivity : IExtensible
  {
    public PBViewUserActivity() {}

    /// <summary>
    /// Nullable so an absent userId can be told apart from 0 through userIdSpecified; the getter
    /// alone returns 0 in both cases.
    /// </summary>
    private long? _userId;
    [ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long userId
    {
      get { return _userId ?? default(long); }
      set { _userId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userIdSpecified
    {
      get { return _userId != null; }
      // Changes presence only when the flag actually flips. Setting true on an unset field stores
      // 0 as present, and setting false on a set field clears it. For example, after userId = 42,
      // setting userIdSpecified = true keeps the 42.
      set { if (value == (_userId == null)) _userId = value ? this.userId : (long?)null; }
    }
    private int? _activityId;
    [ProtoMember(2, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId ?? default(int); }
      set { _activityId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activityIdSpecified
    {
      get { return _activityId != null; }
      set { if (value == (_activityId == null)) _activityId = value ? this.activityId : (int?)null; }
    }
    /// <summary>
    /// Uses the same nullable-int pattern as activityId. Only tag 3 ties it to the wire, so
    /// renaming the property would not change the encoding.
    /// </summary>
    private int? _actitityType;
    [ProtoMember(3, IsRequired = false, Name=@"actitityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actitityType
    {
      get { return _actitityType ?? default(int); }
      set { _actitityType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actitityTypeSpecified
    {
      get { return _actitityType != null; }
      set { if (value == (_actitityType == null)) _actitityType = value ? this.actitityType : (int?)null; }
    }
    /// <summary>
    /// Sub-message fields have no Specified flag, because null itself means absent. The getter
    /// returns null rather than an empty object, so callers must null-check it before reading
    /// entry.
    /// </summary>
    private PBViewUserActivity.PBUserExtendData _data = null;
    [ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserActivity.PBUserExtendData data
    {
      get { return _data; }
      set { _data = value; }
    }
    /// <summary>
    /// value1 through value3 are independent int slots, each with its own presence flag, so one can
    /// be present as 0 while another is absent.
    /// </summary>
    private int? _value1;
    [ProtoMember(5, IsRequired = false, Name=@"value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value1
    {
      get { return _value1 ?? default(int); }
      set { _value1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool value1Specified
    {
      get { return _value1 != null; }
      set { if (value == (_value1 == null)) _value1 = value ? this.value1 : (int?)null; }
    }
    private int? _value2;
    [ProtoMember(6, IsRequired = false, Name=@"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value2
    {
      get { return _value2 ?? default(int); }
      set { _value2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool value2Specified
    {
      get { return _value2 != null; }
      set { if (value == (_value2 == null)) _value2 = value ? this.value2 : (int?)null; }
    }
    private int? _value3;
    [ProtoMember(7, IsRequired = false, Name=@"value3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value3
    {
      get { return _value3 ?? default(int); }
      set { _value3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool value3Specified
    {
      get { return _value3 != null; }
      set { if (value == (_value3 == null)) _value3 = value ? this.value3 : (int?)null; }
    }
    /// <summary>
    /// Null when the reward view was not sent. A new PBActivityOtherView must be assigned before
    /// hasGotReward can be set on it.
    /// </summary>
    private PBViewUserActivity.PBActivityOtherView _otherView = null;
    [ProtoMember(8, IsRequired = false, Name=@"otherView", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserActivity.PBActivityOtherView otherView
    {
      get { return _otherView; }
      set { _otherView = value; }
    }
    /// <summary>
    /// Nullable so that isFinishSpecified can separate an explicitly sent false from a missing
    /// field.
    /// </summary>
    private bool? _isFinish;
    [ProtoMember(9, IsRequired = false, Name=@"isFinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isFinish
    {
      get { return _isFinish ?? default(bool); }
      set { _isFinish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isFinishSpecified
    {
      get { return _isFinish != null; }
      set { if (value == (_isFinish == null)) _isFinish = value ? this.isFinish : (bool?)null; }
    }
    /// <summary>
    /// Holds unknown tags for this outer message only; each nested message keeps its own.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PBActivityOtherView")]
    public class PBActivityOtherView : IExtensible
    {
      public PBActivityOtherView() {}

      /// <summary>
      /// Holds three states (unset, false or true), and the getter folds unset into false.
      /// </summary>
      private bool? _hasGotReward;
      [ProtoMember(1, IsRequired = false, Name=@"hasGotReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool hasGotReward
      {
        get { return _hasGotReward ?? default(bool); }
        set { _hasGotReward = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool hasGotRewardSpecified
      {
        get { return _hasGotReward != null; }
        set { if (value == (_hasGotReward == null)) _hasGotReward = value ? this.hasGotReward : (bool?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBUserExtendData")]
    public class PBUserExtendData : IExtensible
    {
      public PBUserExtendData() {}

      /// <summary>
      /// Readonly and created up front, so entry is never null and needs no setter. Deserialization
      /// adds items to this existing list.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PBViewUserActivity.PBUserExtendData.PBUserActivityEntry> _entry = new global::System.Collections.Generic.List<PBViewUserActivity.PBUserExtendData.PBUserActivityEntry>();
      /// <summary>
      /// Carries no IsRequired setting and no Specified flag, because a repeated field's presence
      /// is simply whether the list has items; an empty list writes nothing for field 1.
      /// </summary>
      [ProtoMember(1, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBViewUserActivity.PBUserExtendData.PBUserActivityEntry> entry
      {
        get { return _entry; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      [Serializable, ProtoContract(Name=@"PBUserActivityEntry")]
      public class PBUserActivityEntry : IExtensible
      {
        public PBUserActivityEntry() {}

        private string _key;
        /// <summary>
        /// Required, so it has no Specified flag, and the getter returns the raw value, which is
        /// null on a fresh entry until it is assigned.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string key
        {
          get { return _key; }
          set { _key = value; }
        }
        private int? _valueInt;
        /// <summary>
        /// Each typed slot below has its own presence flag, and nothing here stops several from
        /// being set at once. Which slots carry a value can be seen only through the Specified
        /// flags.
        /// </summary>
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
        /// FixedSize encodes the double as 8 raw bytes, and the float below as 4, whatever the
        /// value.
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
        /// <summary>
        /// Not marked as packed, so each int is written as its own tagged varint, and under
        /// TwosComplement each negative value takes ten bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _valueIntArray = new global::System.Collections.Generic.List<int>();
        [ProtoMember(7, Name=@"valueIntArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> valueIntArray
        {
          get { return _valueIntArray; }
        }
        /// <summary>
        /// Each byte[] in the list is written as its own length-delimited field 8 item, in list
        /// order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _valueByteArray = new global::System.Collections.Generic.List<byte[]>();
        [ProtoMember(8, Name=@"valueByteArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> valueByteArray
        {
          get { return _valueByteArray; }
        }
        private bool? _valueBoolean;
        [ProtoMember(9, IsRequired = false, Name=@"valueBoolean", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool valueBoolean
        {
          get { return _valueBoolean ?? default(bool); }
          set { _valueBoolean = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueBooleanSpecified
        {
          get { return _valueBoolean != null; }
          set { if (value == (_valueBoolean == null)) _valueBoolean = value ? this.valueBoolean : (bool?)null; }
        }
        /// <summary>
        /// Holds entries of this same type, so an entry can nest child key/value entries to any
        /// depth. Serialization recurses through each level in turn.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBViewUserActivity.PBUserExtendData.PBUserActivityEntry> _valueEntryArray = new global::System.Collections.Generic.List<PBViewUserActivity.PBUserExtendData.PBUserActivityEntry>();
        [ProtoMember(10, Name=@"valueEntryArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBViewUserActivity.PBUserExtendData.PBUserActivityEntry> valueEntryArray
        {
          get { return _valueEntryArray; }
        }
        /// <summary>
        /// Holds unknown tags for this single entry, kept apart from the extension objects of the
        /// enclosing messages.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
  }
}
