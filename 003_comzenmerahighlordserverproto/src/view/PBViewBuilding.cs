/*
 * Describes a placed building as a protobuf-net message. It holds an optional key, type,
 * floating-point centre position, status, remaining time, steal flag and level, plus repeated
 * production entries and a repeated list of user ids. Scalar fields use nullable storage with
 * Specified partners, so an unset value, which reads as 0 or false, can be left off the wire. The
 * nested PBViewBuildingProduction message describes one production entry with three optional ints,
 * and the nested PBProduceType enum declares two named values. Tags run 1 to 6, then 9 to 12.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewBuilding")]
  public class PBViewBuilding : IExtensible
  {
    public PBViewBuilding() {}

    private long? _key;
    [ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long key
    {
      get { return _key ?? default(long); }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool keySpecified
    {
      get { return _key != null; }
      // Only a change in presence is applied; setting true on an unset key makes key 0 present.
      set { if (value == (_key == null)) _key = value ? this.key : (long?)null; }
    }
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
    private float? _centerX;
    /// <summary>
    /// FixedSize writes the float as four raw bytes rather than a varint, so every present
    /// coordinate costs the same size whatever its value.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"centerX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float centerX
    {
      get { return _centerX ?? default(float); }
      set { _centerX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool centerXSpecified
    {
      get { return _centerX != null; }
      // Turning presence on for an unset coordinate stores 0f, so a present centreX of 0 may mean
      // either a real zero or this toggle.
      set { if (value == (_centerX == null)) _centerX = value ? this.centerX : (float?)null; }
    }
    private float? _centerY;
    [ProtoMember(4, IsRequired = false, Name=@"centerY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float centerY
    {
      get { return _centerY ?? default(float); }
      set { _centerY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool centerYSpecified
    {
      get { return _centerY != null; }
      set { if (value == (_centerY == null)) _centerY = value ? this.centerY : (float?)null; }
    }
    private int? _status;
    [ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_status == null)) _status = value ? this.status : (int?)null; }
    }
    /// <summary>
    /// Each production entry is a length-delimited submessage under tag 6. The list has no setter,
    /// so deserialization appends into it and callers edit it in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewBuilding.PBViewBuildingProduction> _productions = new global::System.Collections.Generic.List<PBViewBuilding.PBViewBuildingProduction>();
    [ProtoMember(6, Name=@"productions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewBuilding.PBViewBuildingProduction> productions
    {
      get { return _productions; }
    }
    private long? _timeLeft;
    /// <summary>
    /// Tag 9 follows tag 6 directly, so any incoming field 7 or 8 lands in the extension object
    /// instead of a property.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name=@"timeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timeLeft
    {
      get { return _timeLeft ?? default(long); }
      set { _timeLeft = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeLeftSpecified
    {
      get { return _timeLeft != null; }
      set { if (value == (_timeLeft == null)) _timeLeft = value ? this.timeLeft : (long?)null; }
    }
    /// <summary>
    /// The proto name can_steal is used as is, so the presence property is can_stealSpecified;
    /// protobuf-net finds it by that exact name.
    /// </summary>
    private bool? _can_steal;
    [ProtoMember(10, IsRequired = false, Name=@"can_steal", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_steal
    {
      get { return _can_steal ?? default(bool); }
      set { _can_steal = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_stealSpecified
    {
      get { return _can_steal != null; }
      set { if (value == (_can_steal == null)) _can_steal = value ? this.can_steal : (bool?)null; }
    }
    private int? _level;
    [ProtoMember(11, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    /// <summary>
    /// Repeated 64-bit ids are written unpacked because IsPacked is not set: one tag-and-varint
    /// pair per element, with list order kept on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _helpUers = new global::System.Collections.Generic.List<long>();
    [ProtoMember(12, Name=@"helpUers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> helpUers
    {
      get { return _helpUers; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// The building's extension object is separate from each production entry's, so unknown fields
    /// stay with the message they came in.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// ProtoEnum pins each name to its wire value, 1 or 2, so renumbering members would change what
    /// peers decode.
    /// </summary>
    [ProtoContract(Name=@"PBProduceType")]
    public enum PBProduceType
    {

      [ProtoEnum(Name=@"PRODUCE_TYPE_1", Value=1)]
      PRODUCE_TYPE_1 = 1,

      [ProtoEnum(Name=@"PRODUCE_TYPE_2", Value=2)]
      PRODUCE_TYPE_2 = 2
    }

    /// <summary>
    /// Holds one production entry with three optional ints. Its tags start at 2, so a tag 1 field
    /// on the wire is kept in this entry's extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBViewBuildingProduction")]
    public class PBViewBuildingProduction : IExtensible
    {
      public PBViewBuildingProduction() {}

      private int? _production;
      [ProtoMember(2, IsRequired = false, Name=@"production", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int production
      {
        get { return _production ?? default(int); }
        set { _production = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool productionSpecified
      {
        get { return _production != null; }
        // This is the same presence toggle as the outer fields: true on an unset production stores
        // 0, and false clears it.
        set { if (value == (_production == null)) _production = value ? this.production : (int?)null; }
      }
      private int? _productionCount;
      [ProtoMember(3, IsRequired = false, Name=@"productionCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int productionCount
      {
        get { return _productionCount ?? default(int); }
        set { _productionCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool productionCountSpecified
      {
        get { return _productionCount != null; }
        set { if (value == (_productionCount == null)) _productionCount = value ? this.productionCount : (int?)null; }
      }
      private int? _productionType;
      [ProtoMember(4, IsRequired = false, Name=@"productionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int productionType
      {
        get { return _productionType ?? default(int); }
        set { _productionType = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool productionTypeSpecified
      {
        get { return _productionType != null; }
        set { if (value == (_productionType == null)) _productionType = value ? this.productionType : (int?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
