/*
 * Describes one skill configuration record as a protobuf-net contract, carrying timing, targeting,
 * effect, sound and camera-shake settings plus per-level and per-effect sub-records. Scalars use
 * nullable backing fields, so each value property returns a fallback (0, 0f, false, an empty
 * string or a named enum member) when unset. A matching XxxSpecified property reports or toggles
 * presence for the serializer. Repeated values are read-only lists that are populated in place.
 * Two nested enums supply target-priority values, one declared directly on the class and one
 * inside nested class A, and each contract class keeps an extension object holding unrecognized
 * fields.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  /// <summary>
  /// Field numbers here are sparse, running from 1 up to 152. Numbers 1 to 15 fit in a one-byte key
  /// while larger ones need two; for example, field 104 as a varint has key (104 &lt;&lt; 3) | 0 =
  /// 832, encoded in two bytes. Serializable separately lets .NET runtime serializers handle the
  /// object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSkillConf")]
  public class PBSkillConf : global::ProtoBuf.IExtensible
  {
    public PBSkillConf() {}
    
    /// <summary>
    /// Null means gid was absent or never set. Assigning any value, 0 included, makes gidSpecified
    /// report it present, so protobuf-net writes it.
    /// </summary>
    private int? _gid = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      // Returns 0 when unset, so a zero id and an absent id look the same unless gidSpecified is
      // checked.
      get { return _gid ?? default(int); }
      set { _gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      // Changes presence only when the requested state differs. True on an unset gid stores the
      // getter's 0, false on a set gid resets it to null, and the other two cases leave the value
      // unchanged.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    /// <summary>
    /// String fields are absent when null. The getter returns an empty string instead, and
    /// assigning an empty string still counts as present.
    /// </summary>
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // Turning presence on for an unset icon stores an empty string; turning it off discards
      // whatever text was there.
      set { if (value == (_icon == null)) _icon = value ? this.icon : null; }
    }
    
    /// <summary>
    /// FixedSize writes a float as four raw bytes with wire type 5, so the encoded size of cooldown
    /// does not depend on its value; an unset cooldown reads as 0f.
    /// </summary>
    private float? _cooldown = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float cooldown
    {
      get { return _cooldown ?? default(float); }
      set { _cooldown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cooldownSpecified
    {
      get { return _cooldown != null; }
      // The (float?)null cast gives both branches of the conditional the same nullable type, so
      // the result can be stored in _cooldown.
      set { if (value == (_cooldown == null)) _cooldown = value ? this.cooldown : (float?)null; }
    }
    
    /// <summary>
    /// Nothing here limits triggerPossibility to a range; any value a float holds is kept and
    /// written.
    /// </summary>
    private float? _triggerPossibility = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"triggerPossibility", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float triggerPossibility
    {
      get { return _triggerPossibility ?? default(float); }
      set { _triggerPossibility = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool triggerPossibilitySpecified
    {
      get { return _triggerPossibility != null; }
      set { if (value == (_triggerPossibility == null)) _triggerPossibility = value ? this.triggerPossibility : (float?)null; }
    }
    
    /// <summary>
    /// Uses the PBTargetPriority2 enum nested in class A, written as the varint of its underlying
    /// int under field 8. It is a separate field and type from targetPriorityEnum at field 111.
    /// </summary>
    private PBSkillConf.A.PBTargetPriority2? _targetPriority2Enum = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"targetPriority2Enum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBSkillConf.A.PBTargetPriority2 targetPriority2Enum
    {
      // Falls back to A.PBTargetPriority2.random, value 0, when unset, so an explicit random and
      // an absent field read the same and only targetPriority2EnumSpecified separates them.
      get { return _targetPriority2Enum ?? PBSkillConf.A.PBTargetPriority2.random; }
      set { _targetPriority2Enum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetPriority2EnumSpecified
    {
      get { return _targetPriority2Enum != null; }
      set { if (value == (_targetPriority2Enum == null)) _targetPriority2Enum = value ? this.targetPriority2Enum : (PBSkillConf.A.PBTargetPriority2?)null; }
    }
    
    /// <summary>
    /// spellType is a plain int rather than an enum, so any value decodes without being checked
    /// against a defined set.
    /// </summary>
    private int? _spellType = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"spellType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int spellType
    {
      get { return _spellType ?? default(int); }
      set { _spellType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spellTypeSpecified
    {
      get { return _spellType != null; }
      set { if (value == (_spellType == null)) _spellType = value ? this.spellType : (int?)null; }
    }
    
    /// <summary>
    /// Repeated int field with no setter: deserialization appends decoded flags to this list
    /// instance, and an empty list writes nothing for field 13.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _banFlags = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(13, Name=@"banFlags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> banFlags
    {
      get { return _banFlags; }
    }
    
    /// <summary>
    /// interruptPower and steelArmorPower are independent optional ints; nothing in this class
    /// compares them or bounds either one.
    /// </summary>
    private int? _interruptPower = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"interruptPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int interruptPower
    {
      get { return _interruptPower ?? default(int); }
      set { _interruptPower = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool interruptPowerSpecified
    {
      get { return _interruptPower != null; }
      set { if (value == (_interruptPower == null)) _interruptPower = value ? this.interruptPower : (int?)null; }
    }
    
    private int? _steelArmorPower = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"steelArmorPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int steelArmorPower
    {
      get { return _steelArmorPower ?? default(int); }
      set { _steelArmorPower = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool steelArmorPowerSpecified
    {
      get { return _steelArmorPower != null; }
      set { if (value == (_steelArmorPower == null)) _steelArmorPower = value ? this.steelArmorPower : (int?)null; }
    }
    
    /// <summary>
    /// nameId sits at field 16, the first field number here whose key takes two bytes: (16 &lt;&lt;
    /// 3) | 2 = 130.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameId
    {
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
    
    /// <summary>
    /// Optional float under field 18. Unset reads as 0f, which matches an explicit zero cost unless
    /// energeCostSpecified is tested.
    /// </summary>
    private float? _energeCost = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"energeCost", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float energeCost
    {
      get { return _energeCost ?? default(float); }
      set { _energeCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energeCostSpecified
    {
      get { return _energeCost != null; }
      set { if (value == (_energeCost == null)) _energeCost = value ? this.energeCost : (float?)null; }
    }
    
    /// <summary>
    /// Each PBSkillEffectDetailConf is written as its own length-delimited nested message under
    /// field 25, in list order, and read back in that order by appending to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBSkillEffectDetailConf> _effectDetailList = new global::System.Collections.Generic.List<PBSkillEffectDetailConf>();
    [global::ProtoBuf.ProtoMember(25, Name=@"effectDetailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBSkillEffectDetailConf> effectDetailList
    {
      get { return _effectDetailList; }
    }
    
    /// <summary>
    /// Same repeated nested-message handling for the level records under field 26; this class does
    /// not index them by level or check for duplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBSkillLevelConf> _levelConfs = new global::System.Collections.Generic.List<PBSkillLevelConf>();
    [global::ProtoBuf.ProtoMember(26, Name=@"levelConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBSkillLevelConf> levelConfs
    {
      get { return _levelConfs; }
    }
    
    /// <summary>
    /// startEffect and startEffectDelay are separate optional fields, so a delay can be present
    /// without an effect name and the other way round.
    /// </summary>
    private string _startEffect = null;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"startEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string startEffect
    {
      get { return _startEffect ?? ""; }
      set { _startEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startEffectSpecified
    {
      get { return _startEffect != null; }
      set { if (value == (_startEffect == null)) _startEffect = value ? this.startEffect : null; }
    }
    
    /// <summary>
    /// startEffectDelay is a four-byte float on the wire. Unset reads as 0f, the same as a zero
    /// delay, so startEffectDelaySpecified is the only way to see absence.
    /// </summary>
    private float? _startEffectDelay = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"startEffectDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startEffectDelay
    {
      get { return _startEffectDelay ?? default(float); }
      set { _startEffectDelay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startEffectDelaySpecified
    {
      get { return _startEffectDelay != null; }
      set { if (value == (_startEffectDelay == null)) _startEffectDelay = value ? this.startEffectDelay : (float?)null; }
    }
    
    /// <summary>
    /// The single animation string at field 32 is independent of the animations list at field 132;
    /// both can be set at once and nothing here reconciles them.
    /// </summary>
    private string _animation = null;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"animation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string animation
    {
      get { return _animation ?? ""; }
      set { _animation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool animationSpecified
    {
      get { return _animation != null; }
      set { if (value == (_animation == null)) _animation = value ? this.animation : null; }
    }
    
    /// <summary>
    /// buffEffect and debuffEffect are independent optional strings, each reading as an empty
    /// string when unset.
    /// </summary>
    private string _buffEffect = null;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"buffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string buffEffect
    {
      get { return _buffEffect ?? ""; }
      set { _buffEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buffEffectSpecified
    {
      get { return _buffEffect != null; }
      set { if (value == (_buffEffect == null)) _buffEffect = value ? this.buffEffect : null; }
    }
    
    private string _debuffEffect = null;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"debuffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string debuffEffect
    {
      get { return _debuffEffect ?? ""; }
      set { _debuffEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool debuffEffectSpecified
    {
      get { return _debuffEffect != null; }
      set { if (value == (_debuffEffect == null)) _debuffEffect = value ? this.debuffEffect : null; }
    }
    
    /// <summary>
    /// Optional int under field 36, next to the buff and debuff effect strings; it reads as 0 when
    /// unset.
    /// </summary>
    private int? _buffEffectPonit = null;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"buffEffectPonit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buffEffectPonit
    {
      get { return _buffEffectPonit ?? default(int); }
      set { _buffEffectPonit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buffEffectPonitSpecified
    {
      get { return _buffEffectPonit != null; }
      set { if (value == (_buffEffectPonit == null)) _buffEffectPonit = value ? this.buffEffectPonit : (int?)null; }
    }
    
    /// <summary>
    /// flyEffect, hitEffect and endEffect follow the same string presence rule: null is absent,
    /// while an empty string is present.
    /// </summary>
    private string _flyEffect = null;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"flyEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string flyEffect
    {
      get { return _flyEffect ?? ""; }
      set { _flyEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flyEffectSpecified
    {
      get { return _flyEffect != null; }
      set { if (value == (_flyEffect == null)) _flyEffect = value ? this.flyEffect : null; }
    }
    
    private string _hitEffect = null;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"hitEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hitEffect
    {
      get { return _hitEffect ?? ""; }
      set { _hitEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitEffectSpecified
    {
      get { return _hitEffect != null; }
      set { if (value == (_hitEffect == null)) _hitEffect = value ? this.hitEffect : null; }
    }
    
    private string _endEffect = null;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"endEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string endEffect
    {
      get { return _endEffect ?? ""; }
      set { _endEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool endEffectSpecified
    {
      get { return _endEffect != null; }
      set { if (value == (_endEffect == null)) _endEffect = value ? this.endEffect : null; }
    }
    
    /// <summary>
    /// gravity is an optional FixedSize float, four bytes on the wire when present, with no sign or
    /// range checked here.
    /// </summary>
    private float? _gravity = null;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"gravity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float gravity
    {
      get { return _gravity ?? default(float); }
      set { _gravity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gravitySpecified
    {
      get { return _gravity != null; }
      set { if (value == (_gravity == null)) _gravity = value ? this.gravity : (float?)null; }
    }
    
    /// <summary>
    /// pathType, hitBone and actTurning are plain optional ints under fields 41, 45 and 46; each
    /// reads 0 when unset.
    /// </summary>
    private int? _pathType = null;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"pathType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pathType
    {
      get { return _pathType ?? default(int); }
      set { _pathType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pathTypeSpecified
    {
      get { return _pathType != null; }
      set { if (value == (_pathType == null)) _pathType = value ? this.pathType : (int?)null; }
    }
    
    private int? _hitBone = null;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"hitBone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hitBone
    {
      get { return _hitBone ?? default(int); }
      set { _hitBone = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitBoneSpecified
    {
      get { return _hitBone != null; }
      set { if (value == (_hitBone == null)) _hitBone = value ? this.hitBone : (int?)null; }
    }
    
    private int? _actTurning = null;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"actTurning", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actTurning
    {
      get { return _actTurning ?? default(int); }
      set { _actTurning = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actTurningSpecified
    {
      get { return _actTurning != null; }
      set { if (value == (_actTurning == null)) _actTurning = value ? this.actTurning : (int?)null; }
    }
    
    /// <summary>
    /// attackDelay, like the other timing floats, is stored as given without bounds; unset reads as
    /// 0f.
    /// </summary>
    private float? _attackDelay = null;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"attackDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attackDelay
    {
      get { return _attackDelay ?? default(float); }
      set { _attackDelay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackDelaySpecified
    {
      get { return _attackDelay != null; }
      set { if (value == (_attackDelay == null)) _attackDelay = value ? this.attackDelay : (float?)null; }
    }
    
    /// <summary>
    /// hitSound is a string at field 48 while hasHitSound at field 60 is a separate int; nothing
    /// here keeps the two consistent.
    /// </summary>
    private string _hitSound = null;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"hitSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hitSound
    {
      get { return _hitSound ?? ""; }
      set { _hitSound = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitSoundSpecified
    {
      get { return _hitSound != null; }
      set { if (value == (_hitSound == null)) _hitSound = value ? this.hitSound : null; }
    }
    
    /// <summary>
    /// A bool with DataFormat.Default is written as a varint 0 or 1. An unset shakeCamera reads as
    /// false, the same as an explicit false, so shakeCameraSpecified tells them apart.
    /// </summary>
    private bool? _shakeCamera = null;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"shakeCamera", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool shakeCamera
    {
      get { return _shakeCamera ?? default(bool); }
      set { _shakeCamera = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shakeCameraSpecified
    {
      get { return _shakeCamera != null; }
      // Turning presence on for an unset shakeCamera stores false, making the field present with a
      // false value.
      set { if (value == (_shakeCamera == null)) _shakeCamera = value ? this.shakeCamera : (bool?)null; }
    }
    
    private float? _weaponSpeed = null;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"weaponSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float weaponSpeed
    {
      get { return _weaponSpeed ?? default(float); }
      set { _weaponSpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weaponSpeedSpecified
    {
      get { return _weaponSpeed != null; }
      set { if (value == (_weaponSpeed == null)) _weaponSpeed = value ? this.weaponSpeed : (float?)null; }
    }
    
    /// <summary>
    /// attackTotalTime and attackDoTime are single values at fields 51 and 52, separate from the
    /// attackTotalTimes and attackDoTimes lists at 151 and 152.
    /// </summary>
    private float? _attackTotalTime = null;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"attackTotalTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attackTotalTime
    {
      get { return _attackTotalTime ?? default(float); }
      set { _attackTotalTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackTotalTimeSpecified
    {
      get { return _attackTotalTime != null; }
      set { if (value == (_attackTotalTime == null)) _attackTotalTime = value ? this.attackTotalTime : (float?)null; }
    }
    
    private float? _attackDoTime = null;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"attackDoTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attackDoTime
    {
      get { return _attackDoTime ?? default(float); }
      set { _attackDoTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackDoTimeSpecified
    {
      get { return _attackDoTime != null; }
      set { if (value == (_attackDoTime == null)) _attackDoTime = value ? this.attackDoTime : (float?)null; }
    }
    
    /// <summary>
    /// shakeDelay and shakeDuration are optional floats read as 0f when unset; they are stored
    /// independently of shakeCamera.
    /// </summary>
    private float? _shakeDelay = null;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"shakeDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float shakeDelay
    {
      get { return _shakeDelay ?? default(float); }
      set { _shakeDelay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shakeDelaySpecified
    {
      get { return _shakeDelay != null; }
      set { if (value == (_shakeDelay == null)) _shakeDelay = value ? this.shakeDelay : (float?)null; }
    }
    
    private float? _shakeDuration = null;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"shakeDuration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float shakeDuration
    {
      get { return _shakeDuration ?? default(float); }
      set { _shakeDuration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shakeDurationSpecified
    {
      get { return _shakeDuration != null; }
      set { if (value == (_shakeDuration == null)) _shakeDuration = value ? this.shakeDuration : (float?)null; }
    }
    
    /// <summary>
    /// shakePower is a string at field 55, a separate field from the float list shakePowers at
    /// field 65.
    /// </summary>
    private string _shakePower = null;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"shakePower", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shakePower
    {
      get { return _shakePower ?? ""; }
      set { _shakePower = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shakePowerSpecified
    {
      get { return _shakePower != null; }
      set { if (value == (_shakePower == null)) _shakePower = value ? this.shakePower : null; }
    }
    
    private string _healEffect = null;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"healEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string healEffect
    {
      get { return _healEffect ?? ""; }
      set { _healEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool healEffectSpecified
    {
      get { return _healEffect != null; }
      set { if (value == (_healEffect == null)) _healEffect = value ? this.healEffect : null; }
    }
    
    /// <summary>
    /// Repeated FixedSize floats with no IsPacked option, so each element is written with its own
    /// key. Field 57 gives key (57 &lt;&lt; 3) | 5 = 461, two bytes, plus four data bytes, for six
    /// bytes per weight.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _animationWeights = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(57, Name=@"animationWeights", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> animationWeights
    {
      get { return _animationWeights; }
    }
    
    private string _deadEffect = null;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"deadEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deadEffect
    {
      get { return _deadEffect ?? ""; }
      set { _deadEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deadEffectSpecified
    {
      get { return _deadEffect != null; }
      set { if (value == (_deadEffect == null)) _deadEffect = value ? this.deadEffect : null; }
    }
    
    /// <summary>
    /// deadEffectDelay can be present while deadEffect is unset, and the other way round; each has
    /// its own presence flag.
    /// </summary>
    private float? _deadEffectDelay = null;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"deadEffectDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float deadEffectDelay
    {
      get { return _deadEffectDelay ?? default(float); }
      set { _deadEffectDelay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deadEffectDelaySpecified
    {
      get { return _deadEffectDelay != null; }
      set { if (value == (_deadEffectDelay == null)) _deadEffectDelay = value ? this.deadEffectDelay : (float?)null; }
    }
    
    /// <summary>
    /// hasHitSound is an int rather than a bool, so it can carry any integer value; it reads 0 when
    /// unset.
    /// </summary>
    private int? _hasHitSound = null;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"hasHitSound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hasHitSound
    {
      get { return _hasHitSound ?? default(int); }
      set { _hasHitSound = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasHitSoundSpecified
    {
      get { return _hasHitSound != null; }
      set { if (value == (_hasHitSound == null)) _hasHitSound = value ? this.hasHitSound : (int?)null; }
    }
    
    /// <summary>
    /// branchInfo is a repeated int list under field 61; decoded values are appended to this
    /// instance in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _branchInfo = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(61, Name=@"branchInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> branchInfo
    {
      get { return _branchInfo; }
    }
    
    /// <summary>
    /// starSound is an optional string under field 62, empty when unset and kept separate from
    /// hitSound.
    /// </summary>
    private string _starSound = null;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"starSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starSound
    {
      get { return _starSound ?? ""; }
      set { _starSound = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSoundSpecified
    {
      get { return _starSound != null; }
      set { if (value == (_starSound == null)) _starSound = value ? this.starSound : null; }
    }
    
    /// <summary>
    /// hitEffectOffset and hurtDuration are single optional floats; both read 0f when unset.
    /// </summary>
    private float? _hitEffectOffset = null;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"hitEffectOffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hitEffectOffset
    {
      get { return _hitEffectOffset ?? default(float); }
      set { _hitEffectOffset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitEffectOffsetSpecified
    {
      get { return _hitEffectOffset != null; }
      set { if (value == (_hitEffectOffset == null)) _hitEffectOffset = value ? this.hitEffectOffset : (float?)null; }
    }
    
    private float? _hurtDuration = null;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"hurtDuration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hurtDuration
    {
      get { return _hurtDuration ?? default(float); }
      set { _hurtDuration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hurtDurationSpecified
    {
      get { return _hurtDuration != null; }
      set { if (value == (_hurtDuration == null)) _hurtDuration = value ? this.hurtDuration : (float?)null; }
    }
    
    /// <summary>
    /// Each shakePowers element is a four-byte float with its own key under field 65; an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _shakePowers = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(65, Name=@"shakePowers", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> shakePowers
    {
      get { return _shakePowers; }
    }
    
    /// <summary>
    /// attackTypeEnum falls back to PBAttackType.physical when unset, so physical and absent read
    /// the same unless attackTypeEnumSpecified is tested.
    /// </summary>
    private PBAttackType? _attackTypeEnum = null;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"attackTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBAttackType attackTypeEnum
    {
      get { return _attackTypeEnum ?? PBAttackType.physical; }
      set { _attackTypeEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackTypeEnumSpecified
    {
      get { return _attackTypeEnum != null; }
      // The (PBAttackType?)null cast lets the conditional yield a nullable enum; turning presence
      // on for an unset field stores physical.
      set { if (value == (_attackTypeEnum == null)) _attackTypeEnum = value ? this.attackTypeEnum : (PBAttackType?)null; }
    }
    
    /// <summary>
    /// Unset reads as PBTriggerType.tapToLaunch; as with the other enum fields, only the Specified
    /// flag separates that fallback from an explicit value.
    /// </summary>
    private PBTriggerType? _triggerTypeEnum = null;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"triggerTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBTriggerType triggerTypeEnum
    {
      get { return _triggerTypeEnum ?? PBTriggerType.tapToLaunch; }
      set { _triggerTypeEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool triggerTypeEnumSpecified
    {
      get { return _triggerTypeEnum != null; }
      set { if (value == (_triggerTypeEnum == null)) _triggerTypeEnum = value ? this.triggerTypeEnum : (PBTriggerType?)null; }
    }
    
    /// <summary>
    /// spellExecuteTypeEnum, targetPositionEnum and targetGroupEnum fall back to trace, front and
    /// self respectively when absent.
    /// </summary>
    private PBSpellExecuteType? _spellExecuteTypeEnum = null;
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"spellExecuteTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBSpellExecuteType spellExecuteTypeEnum
    {
      get { return _spellExecuteTypeEnum ?? PBSpellExecuteType.trace; }
      set { _spellExecuteTypeEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spellExecuteTypeEnumSpecified
    {
      get { return _spellExecuteTypeEnum != null; }
      set { if (value == (_spellExecuteTypeEnum == null)) _spellExecuteTypeEnum = value ? this.spellExecuteTypeEnum : (PBSpellExecuteType?)null; }
    }
    
    private PBTargetPosition? _targetPositionEnum = null;
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"targetPositionEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBTargetPosition targetPositionEnum
    {
      get { return _targetPositionEnum ?? PBTargetPosition.front; }
      set { _targetPositionEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetPositionEnumSpecified
    {
      get { return _targetPositionEnum != null; }
      set { if (value == (_targetPositionEnum == null)) _targetPositionEnum = value ? this.targetPositionEnum : (PBTargetPosition?)null; }
    }
    
    private PBTargetGroup? _targetGroupEnum = null;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"targetGroupEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBTargetGroup targetGroupEnum
    {
      get { return _targetGroupEnum ?? PBTargetGroup.self; }
      set { _targetGroupEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetGroupEnumSpecified
    {
      get { return _targetGroupEnum != null; }
      set { if (value == (_targetGroupEnum == null)) _targetGroupEnum = value ? this.targetGroupEnum : (PBTargetGroup?)null; }
    }
    
    /// <summary>
    /// Uses the PBTargetPriority enum declared directly on this class, whose members are random,
    /// hero and heroWeakest, and falls back to random. It is not linked to targetPriority2Enum at
    /// field 8.
    /// </summary>
    private PBSkillConf.PBTargetPriority? _targetPriorityEnum = null;
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"targetPriorityEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBSkillConf.PBTargetPriority targetPriorityEnum
    {
      get { return _targetPriorityEnum ?? PBSkillConf.PBTargetPriority.random; }
      set { _targetPriorityEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetPriorityEnumSpecified
    {
      get { return _targetPriorityEnum != null; }
      set { if (value == (_targetPriorityEnum == null)) _targetPriorityEnum = value ? this.targetPriorityEnum : (PBSkillConf.PBTargetPriority?)null; }
    }
    
    /// <summary>
    /// Each string in animations is written as its own length-delimited entry under field 132, in
    /// list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _animations = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(132, Name=@"animations", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> animations
    {
      get { return _animations; }
    }
    
    /// <summary>
    /// weaponStartPositionXs, Ys and Zs are three separate repeated float fields at 142, 143 and
    /// 144. Nothing in this class keeps their counts equal, so code reading one position per index
    /// across all three has to check their lengths.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _weaponStartPositionXs = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(142, Name=@"weaponStartPositionXs", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> weaponStartPositionXs
    {
      get { return _weaponStartPositionXs; }
    }
    
    private readonly global::System.Collections.Generic.List<float> _weaponStartPositionYs = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(143, Name=@"weaponStartPositionYs", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> weaponStartPositionYs
    {
      get { return _weaponStartPositionYs; }
    }
    
    private readonly global::System.Collections.Generic.List<float> _weaponStartPositionZs = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(144, Name=@"weaponStartPositionZs", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> weaponStartPositionZs
    {
      get { return _weaponStartPositionZs; }
    }
    
    /// <summary>
    /// Repeated float counterpart of attackTotalTime, at field 151; the single value and this list
    /// can both be present together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _attackTotalTimes = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(151, Name=@"attackTotalTimes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> attackTotalTimes
    {
      get { return _attackTotalTimes; }
    }
    
    /// <summary>
    /// Repeated float counterpart of attackDoTime, at field 152, handled independently in the same
    /// way.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _attackDoTimes = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(152, Name=@"attackDoTimes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> attackDoTimes
    {
      get { return _attackDoTimes; }
    }
    
    /// <summary>
    /// The Value in each ProtoEnum is what goes on the wire, so renumbering a member changes how
    /// stored data decodes. random at 0 is also the fallback targetPriorityEnum returns when unset.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBTargetPriority")]
    public enum PBTargetPriority
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"random")]
      random = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"hero")]
      hero = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"heroWeakest")]
      heroWeakest = 2
    }
    
    /// <summary>
    /// Class A carries no fields of its own, only the PBTargetPriority2 enum and an extension
    /// object, so an instance serializes as an empty message plus any unknown-field data it holds.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"A")]
    public class A : global::ProtoBuf.IExtensible
    {
      public A() {}
      
      /// <summary>
      /// Shares the member name random and value 0 with PBSkillConf.PBTargetPriority, but the two
      /// are distinct types, so values must be converted explicitly between them.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"PBTargetPriority2")]
      public enum PBTargetPriority2
      {
        [global::ProtoBuf.ProtoEnum(Value=0, Name=@"random")]
        random = 0,
        [global::ProtoBuf.ProtoEnum(Value=1, Name=@"nearest")]
        nearest = 1,
        [global::ProtoBuf.ProtoEnum(Value=2, Name=@"farthest")]
        farthest = 2
      }
      
      /// <summary>
      /// Unknown-field store for A, created on demand by protobuf-net when createIfMissing is true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds input fields that match no ProtoMember here, such as numbers not declared on this
    /// class, so they survive a read followed by a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
