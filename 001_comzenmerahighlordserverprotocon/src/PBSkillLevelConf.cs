/*
 * Holds one skill level's settings as a protobuf-net message: optional ints and floats, two
 * optional enums, a repeated list of doubles and a repeated list of nested PBSkillEffectConf
 * messages. Each optional scalar keeps a nullable backing field, so an unset field stays distinct
 * from one set to zero. The plain property reads a default when the field is unset, and the paired
 * ...Specified property reports or toggles presence, which protobuf-net checks before writing the
 * member. Tags the class does not declare are kept in the extension object, so a decode followed
 * by an encode carries them through.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  /// <summary>
  /// The ProtoMember tag numbers below make up the wire schema, while the C# property names do not.
  /// Renaming a property leaves encoded data readable. Changing a tag makes existing data land in a
  /// different member, or in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSkillLevelConf")]
  public class PBSkillLevelConf : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every optional field starts null and both lists start empty, so a fresh instance encodes to
    /// zero fields and every getter returns its default.
    /// </summary>
    public PBSkillLevelConf() {}
    
    /// <summary>
    /// A null here means the field is absent and is not written. A stored 0 counts as present and
    /// is written.
    /// </summary>
    private int? _level = null;
    /// <summary>
    /// TwosComplement encodes the int as a plain varint, so a negative level takes ten bytes on the
    /// wire because its sign extends to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      // When unset this reads 0, the same as an explicit 0, so callers who need to tell the two
      // apart must check levelSpecified.
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from emitting this flag, and Browsable(false) hides it from
    /// property grids. protobuf-net reads flags that follow this ...Specified naming to decide
    /// whether to write the member.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      // The setter acts only when the requested state differs from the current one. From unset,
      // levelSpecified = true finds true == (null == null), so it stores this.level, which is 0,
      // and _level becomes 0. Then levelSpecified = false finds false == (0 == null), so _level
      // returns to null. Setting true on a field that is already set keeps its value.
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    private float? _initialCD = null;
    /// <summary>
    /// FixedSize writes the float as four raw bytes, the standard protobuf layout for a float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"initialCD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float initialCD
    {
      get { return _initialCD ?? default(float); }
      set { _initialCD = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool initialCDSpecified
    {
      get { return _initialCD != null; }
      set { if (value == (_initialCD == null)) _initialCD = value ? this.initialCD : (float?)null; }
    }
    
    private float? _bouncePower = null;
    /// <summary>
    /// No member in this class uses tag 3, and the same is true of 10, 13, 15 and 16. Incoming data
    /// under any of those tags goes to the extension object, not to a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bouncePower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float bouncePower
    {
      get { return _bouncePower ?? default(float); }
      set { _bouncePower = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bouncePowerSpecified
    {
      get { return _bouncePower != null; }
      set { if (value == (_bouncePower == null)) _bouncePower = value ? this.bouncePower : (float?)null; }
    }
    
    private int? _bounceCount = null;
    /// <summary>
    /// Same null-backed pattern as level: unset reads 0 and is not written, while an explicit 0 is
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bounceCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bounceCount
    {
      get { return _bounceCount ?? default(int); }
      set { _bounceCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bounceCountSpecified
    {
      get { return _bounceCount != null; }
      set { if (value == (_bounceCount == null)) _bounceCount = value ? this.bounceCount : (int?)null; }
    }
    
    private float? _bounceRadius = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bounceRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float bounceRadius
    {
      get { return _bounceRadius ?? default(float); }
      set { _bounceRadius = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bounceRadiusSpecified
    {
      get { return _bounceRadius != null; }
      set { if (value == (_bounceRadius == null)) _bounceRadius = value ? this.bounceRadius : (float?)null; }
    }
    
    private float? _affectWidth = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"affectWidth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float affectWidth
    {
      get { return _affectWidth ?? default(float); }
      set { _affectWidth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool affectWidthSpecified
    {
      get { return _affectWidth != null; }
      set { if (value == (_affectWidth == null)) _affectWidth = value ? this.affectWidth : (float?)null; }
    }
    
    private float? _affectHeight = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"affectHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float affectHeight
    {
      get { return _affectHeight ?? default(float); }
      set { _affectHeight = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool affectHeightSpecified
    {
      get { return _affectHeight != null; }
      set { if (value == (_affectHeight == null)) _affectHeight = value ? this.affectHeight : (float?)null; }
    }
    
    private float? _splashRadius = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"splashRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float splashRadius
    {
      get { return _splashRadius ?? default(float); }
      set { _splashRadius = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool splashRadiusSpecified
    {
      get { return _splashRadius != null; }
      set { if (value == (_splashRadius == null)) _splashRadius = value ? this.splashRadius : (float?)null; }
    }
    
    /// <summary>
    /// Tag 11 follows 9 here because 10 is not declared by any member.
    /// </summary>
    private int? _weaponsCount = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"weaponsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weaponsCount
    {
      get { return _weaponsCount ?? default(int); }
      set { _weaponsCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weaponsCountSpecified
    {
      get { return _weaponsCount != null; }
      set { if (value == (_weaponsCount == null)) _weaponsCount = value ? this.weaponsCount : (int?)null; }
    }
    
    private float? _extraShoot = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"extraShoot", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float extraShoot
    {
      get { return _extraShoot ?? default(float); }
      set { _extraShoot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extraShootSpecified
    {
      get { return _extraShoot != null; }
      set { if (value == (_extraShoot == null)) _extraShoot = value ? this.extraShoot : (float?)null; }
    }
    
    private float? _weaponRepeatDelayTime = null;
    /// <summary>
    /// Tag 14 follows 12 here because 13 is not declared by any member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"weaponRepeatDelayTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float weaponRepeatDelayTime
    {
      get { return _weaponRepeatDelayTime ?? default(float); }
      set { _weaponRepeatDelayTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weaponRepeatDelayTimeSpecified
    {
      get { return _weaponRepeatDelayTime != null; }
      set { if (value == (_weaponRepeatDelayTime == null)) _weaponRepeatDelayTime = value ? this.weaponRepeatDelayTime : (float?)null; }
    }
    
    /// <summary>
    /// This list is readonly and created with the object, so extras is never null and has no
    /// setter. Deserializing into an existing instance adds the decoded values to whatever the list
    /// already holds, rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<double> _extras = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(17, Name=@"extras", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<double> extras
    {
      get { return _extras; }
    }
    
    /// <summary>
    /// Each element is encoded as its own nested message under tag 18, in list order. An empty list
    /// writes nothing, and repeated members have no ...Specified flag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBSkillEffectConf> _effects = new global::System.Collections.Generic.List<PBSkillEffectConf>();
    [global::ProtoBuf.ProtoMember(18, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBSkillEffectConf> effects
    {
      get { return _effects; }
    }
    
    /// <summary>
    /// Both cost fields are separate optional ints. An unset cost reads 0, which callers cannot
    /// tell from a configured cost of 0 without costGoldSpecified.
    /// </summary>
    private int? _costGold = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"costGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costGold
    {
      get { return _costGold ?? default(int); }
      set { _costGold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool costGoldSpecified
    {
      get { return _costGold != null; }
      set { if (value == (_costGold == null)) _costGold = value ? this.costGold : (int?)null; }
    }
    
    private int? _costItemCount = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"costItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costItemCount
    {
      get { return _costItemCount ?? default(int); }
      set { _costItemCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool costItemCountSpecified
    {
      get { return _costItemCount != null; }
      set { if (value == (_costItemCount == null)) _costItemCount = value ? this.costItemCount : (int?)null; }
    }
    
    private int? _heroLevel = null;
    /// <summary>
    /// Tags run without gaps from 19 up to 35, so costGold through field6 take consecutive numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"heroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroLevel
    {
      get { return _heroLevel ?? default(int); }
      set { _heroLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroLevelSpecified
    {
      get { return _heroLevel != null; }
      set { if (value == (_heroLevel == null)) _heroLevel = value ? this.heroLevel : (int?)null; }
    }
    
    /// <summary>
    /// attackRate, apRate and extraDamage are independent optional floats. Nothing in this class
    /// relates their values to one another.
    /// </summary>
    private float? _attackRate = null;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"attackRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attackRate
    {
      get { return _attackRate ?? default(float); }
      set { _attackRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackRateSpecified
    {
      get { return _attackRate != null; }
      set { if (value == (_attackRate == null)) _attackRate = value ? this.attackRate : (float?)null; }
    }
    
    private float? _apRate = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"apRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float apRate
    {
      get { return _apRate ?? default(float); }
      set { _apRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool apRateSpecified
    {
      get { return _apRate != null; }
      set { if (value == (_apRate == null)) _apRate = value ? this.apRate : (float?)null; }
    }
    
    private float? _extraDamage = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"extraDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float extraDamage
    {
      get { return _extraDamage ?? default(float); }
      set { _extraDamage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extraDamageSpecified
    {
      get { return _extraDamage != null; }
      set { if (value == (_extraDamage == null)) _extraDamage = value ? this.extraDamage : (float?)null; }
    }
    
    /// <summary>
    /// Declared as a plain int rather than an enum, so any integer is accepted and passed through.
    /// </summary>
    private int? _autoSpellType = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"autoSpellType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int autoSpellType
    {
      get { return _autoSpellType ?? default(int); }
      set { _autoSpellType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool autoSpellTypeSpecified
    {
      get { return _autoSpellType != null; }
      set { if (value == (_autoSpellType == null)) _autoSpellType = value ? this.autoSpellType : (int?)null; }
    }
    
    private int? _autoSpellLevel = null;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"autoSpellLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int autoSpellLevel
    {
      get { return _autoSpellLevel ?? default(int); }
      set { _autoSpellLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool autoSpellLevelSpecified
    {
      get { return _autoSpellLevel != null; }
      set { if (value == (_autoSpellLevel == null)) _autoSpellLevel = value ? this.autoSpellLevel : (int?)null; }
    }
    
    private float? _autoSpellDuration = null;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"autoSpellDuration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float autoSpellDuration
    {
      get { return _autoSpellDuration ?? default(float); }
      set { _autoSpellDuration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool autoSpellDurationSpecified
    {
      get { return _autoSpellDuration != null; }
      set { if (value == (_autoSpellDuration == null)) _autoSpellDuration = value ? this.autoSpellDuration : (float?)null; }
    }
    
    private float? _autoSpellDelay = null;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"autoSpellDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float autoSpellDelay
    {
      get { return _autoSpellDelay ?? default(float); }
      set { _autoSpellDelay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool autoSpellDelaySpecified
    {
      get { return _autoSpellDelay != null; }
      set { if (value == (_autoSpellDelay == null)) _autoSpellDelay = value ? this.autoSpellDelay : (float?)null; }
    }
    
    /// <summary>
    /// field0 through field6 map in order to tags 29 through 35. Each is a separate optional float
    /// that follows the same null-backed pattern.
    /// </summary>
    private float? _field0 = null;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"field0", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float field0
    {
      get { return _field0 ?? default(float); }
      set { _field0 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool field0Specified
    {
      get { return _field0 != null; }
      set { if (value == (_field0 == null)) _field0 = value ? this.field0 : (float?)null; }
    }
    
    private float? _field1 = null;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"field1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float field1
    {
      get { return _field1 ?? default(float); }
      set { _field1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool field1Specified
    {
      get { return _field1 != null; }
      set { if (value == (_field1 == null)) _field1 = value ? this.field1 : (float?)null; }
    }
    
    private float? _field2 = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"field2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float field2
    {
      get { return _field2 ?? default(float); }
      set { _field2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool field2Specified
    {
      get { return _field2 != null; }
      set { if (value == (_field2 == null)) _field2 = value ? this.field2 : (float?)null; }
    }
    
    private float? _field3 = null;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"field3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float field3
    {
      get { return _field3 ?? default(float); }
      set { _field3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool field3Specified
    {
      get { return _field3 != null; }
      set { if (value == (_field3 == null)) _field3 = value ? this.field3 : (float?)null; }
    }
    
    private float? _field4 = null;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"field4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float field4
    {
      get { return _field4 ?? default(float); }
      set { _field4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool field4Specified
    {
      get { return _field4 != null; }
      set { if (value == (_field4 == null)) _field4 = value ? this.field4 : (float?)null; }
    }
    
    private float? _field5 = null;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"field5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float field5
    {
      get { return _field5 ?? default(float); }
      set { _field5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool field5Specified
    {
      get { return _field5 != null; }
      set { if (value == (_field5 == null)) _field5 = value ? this.field5 : (float?)null; }
    }
    
    private float? _field6 = null;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"field6", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float field6
    {
      get { return _field6 ?? default(float); }
      set { _field6 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool field6Specified
    {
      get { return _field6 != null; }
      set { if (value == (_field6 == null)) _field6 = value ? this.field6 : (float?)null; }
    }
    
    /// <summary>
    /// The field is nullable so that straight, the enum's zero member, can still be told apart from
    /// absent. Tag 103 sits far above the others, which protobuf allows because tag numbers need
    /// not be contiguous.
    /// </summary>
    private PBSkillLevelConf.A.PBBounceType? _bounceTypeEnum = null;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"bounceTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBSkillLevelConf.A.PBBounceType bounceTypeEnum
    {
      // When unset this reads straight, the same value an explicit 0 on the wire would give.
      get { return _bounceTypeEnum ?? PBSkillLevelConf.A.PBBounceType.straight; }
      set { _bounceTypeEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bounceTypeEnumSpecified
    {
      get { return _bounceTypeEnum != null; }
      // Setting the flag to true on an unset field stores straight, so the enum is then written
      // with value 0.
      set { if (value == (_bounceTypeEnum == null)) _bounceTypeEnum = value ? this.bounceTypeEnum : (PBSkillLevelConf.A.PBBounceType?)null; }
    }
    
    /// <summary>
    /// This enum is nested directly in this class, while the bounce enum lives inside A. Both are
    /// encoded by their numeric value under tags 113 and 103.
    /// </summary>
    private PBSkillLevelConf.PBWeaponRepeatType? _weaponRepeatTypeEnum = null;
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"weaponRepeatTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBSkillLevelConf.PBWeaponRepeatType weaponRepeatTypeEnum
    {
      // When unset this reads sameSpot, the zero member.
      get { return _weaponRepeatTypeEnum ?? PBSkillLevelConf.PBWeaponRepeatType.sameSpot; }
      set { _weaponRepeatTypeEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weaponRepeatTypeEnumSpecified
    {
      get { return _weaponRepeatTypeEnum != null; }
      set { if (value == (_weaponRepeatTypeEnum == null)) _weaponRepeatTypeEnum = value ? this.weaponRepeatTypeEnum : (PBSkillLevelConf.PBWeaponRepeatType?)null; }
    }
    
    /// <summary>
    /// Each ProtoEnum Value matches its C# value, so the integer carried on the wire is 0, 1 or 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBWeaponRepeatType")]
    public enum PBWeaponRepeatType
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"sameSpot")]
      sameSpot = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"random")]
      random = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"randomOnce")]
      randomOnce = 2
    }
    
    /// <summary>
    /// A declares no ProtoMember fields. It scopes PBBounceType, which bounceTypeEnum uses, and
    /// keeps extension storage of its own.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"A")]
    public class A : global::ProtoBuf.IExtensible
    {
      public A() {}
      
      [global::ProtoBuf.ProtoContract(Name=@"PBBounceType")]
      public enum PBBounceType
      {
        [global::ProtoBuf.ProtoEnum(Value=0, Name=@"straight")]
        straight = 0,
        [global::ProtoBuf.ProtoEnum(Value=1, Name=@"random")]
        random = 1
      }
      
      /// <summary>
      /// Holds any tags decoded into an A instance. The field is created only when createIfMissing
      /// is true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Unknown tags decoded into this message are stored here. The object is built lazily when
    /// createIfMissing is true, so unrecognised data written by others is carried through on
    /// re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
