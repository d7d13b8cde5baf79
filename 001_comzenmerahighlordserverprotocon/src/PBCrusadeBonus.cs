/*
 * Describes one bonus entry as a protobuf-net message with eleven optional fields: integer ids and
 * levels, string keys for names, descriptions and icons, and two float recovery rates. Each value
 * lives in a nullable backing field, so absence differs from a zero or empty value. Getters return
 * 0, 0f or "" when a field is unset. The matching Specified properties expose presence, and
 * protobuf-net writes only the fields that report it. Wire fields that no member maps are held in
 * the extension object, so they survive a read-then-write round trip.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCrusadeBonus")]
  public class PBCrusadeBonus : global::ProtoBuf.IExtensible
  {
    public PBCrusadeBonus() {}
    
    /// <summary>
    /// Unlike the required type tag in PBConfReward, gid is optional here. An unset gid reads as 0,
    /// so check gidSpecified before treating 0 as a real id.
    /// </summary>
    private int? _gid = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Changes state only when value differs from current presence. With _gid null, gidSpecified
      // = true stores 0 from the getter. With _gid 5, gidSpecified = true leaves 5 in place, and
      // false resets it to null.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameId
    {
      // Returns "" when unset, so a stored empty string and an absent nameId look the same through
      // this getter. nameIdSpecified tells them apart, and assigning null clears presence.
      get { return _nameId ?? ""; }
      set { _nameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameIdSpecified
    {
      get { return _nameId != null; }
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private string _type = null;
    /// <summary>
    /// This type tag carries a string, unlike the int type in PBConfReward, so the two are encoded
    /// differently on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type ?? ""; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : null; }
    }
    
    private int? _quality = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      get { return _quality ?? default(int); }
      set { _quality = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool qualitySpecified
    {
      get { return _quality != null; }
      set { if (value == (_quality == null)) _quality = value ? this.quality : (int?)null; }
    }
    
    private string _descriptionId = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"descriptionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descriptionId
    {
      get { return _descriptionId ?? ""; }
      set { _descriptionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descriptionIdSpecified
    {
      get { return _descriptionId != null; }
      set { if (value == (_descriptionId == null)) _descriptionId = value ? this.descriptionId : null; }
    }
    
    private int? _lastTime = null;
    /// <summary>
    /// TwosComplement writes a plain varint. Small non-negative values take one or two bytes, while
    /// any negative value, such as -1, takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lastTime
    {
      get { return _lastTime ?? default(int); }
      set { _lastTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lastTimeSpecified
    {
      get { return _lastTime != null; }
      set { if (value == (_lastTime == null)) _lastTime = value ? this.lastTime : (int?)null; }
    }
    
    private int? _spellId = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"spellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int spellId
    {
      get { return _spellId ?? default(int); }
      set { _spellId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spellIdSpecified
    {
      get { return _spellId != null; }
      set { if (value == (_spellId == null)) _spellId = value ? this.spellId : (int?)null; }
    }
    
    private int? _spellLevel = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"spellLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int spellLevel
    {
      get { return _spellLevel ?? default(int); }
      set { _spellLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spellLevelSpecified
    {
      get { return _spellLevel != null; }
      set { if (value == (_spellLevel == null)) _spellLevel = value ? this.spellLevel : (int?)null; }
    }
    
    private float? _hpRecoverRate = null;
    /// <summary>
    /// FixedSize stores the float as four little-endian bytes whatever its value, so 0.5f and 1e30f
    /// cost the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hpRecoverRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hpRecoverRate
    {
      get { return _hpRecoverRate ?? default(float); }
      set { _hpRecoverRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hpRecoverRateSpecified
    {
      get { return _hpRecoverRate != null; }
      // Follows the same rule as the integer flags: switching on an unset rate stores 0f rather
      // than leaving it null.
      set { if (value == (_hpRecoverRate == null)) _hpRecoverRate = value ? this.hpRecoverRate : (float?)null; }
    }
    
    private float? _energyRecoverRate = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"energyRecoverRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float energyRecoverRate
    {
      get { return _energyRecoverRate ?? default(float); }
      set { _energyRecoverRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energyRecoverRateSpecified
    {
      get { return _energyRecoverRate != null; }
      set { if (value == (_energyRecoverRate == null)) _energyRecoverRate = value ? this.energyRecoverRate : (float?)null; }
    }
    
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon == null)) _icon = value ? this.icon : null; }
    }
    
    /// <summary>
    /// Created lazily through GetExtensionObject. It stays null until an unmapped field must be
    /// stored or a caller asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
