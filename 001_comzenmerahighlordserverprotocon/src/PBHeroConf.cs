/*
 * Defines the largest message contract here: a protobuf-net class with optional int, float and
 * string scalars and four repeated lists, keyed by tags that run from 1 to 52 with gaps. Scalars
 * follow the nullable-backing pattern: the getter substitutes 0, 0f or "" for an absent value, and
 * the Specified property reports and toggles presence. Lists are created with the object, exposed
 * without setters and filled in place by the serializer, so they are never null and hold zero
 * items when nothing was decoded. One list carries nested PBConfReward messages, and any tag not
 * declared in this class lands in the extension object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroConf")]
  public class PBHeroConf : global::ProtoBuf.IExtensible
  {
    public PBHeroConf() {}
    
    /// <summary>
    /// The class starts at tag 1, but the next declared field is tag 3. Tag 2 is not mapped, so
    /// data carrying it is preserved only through the extension object.
    /// </summary>
    private int? _quality = null;
    /// <summary>
    /// The int32 varint encoding means a small non-negative value such as 5 takes one byte, while
    /// -5 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      get { return _quality ?? default(int); }
      set { _quality = value; }
    }
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from writing the flag as an element of its own, and
    /// Browsable(false) hides it from designer property grids. Neither changes protobuf encoding.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool qualitySpecified
    {
      get { return _quality != null; }
      // The condition compares the requested state with the current absence, and when they match,
      // presence is changing. Turning it on stores 0 from the getter, and turning it off stores
      // null. Requests that match the current state leave the value untouched.
      set { if (value == (_quality == null)) _quality = value ? this.quality : (int?)null; }
    }
    
    private int? _maxLevel = null;
    /// <summary>
    /// Changing a tag number breaks decoding of data already encoded with the old one, because
    /// protobuf keys fields by number, not by name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxLevel
    {
      get { return _maxLevel ?? default(int); }
      set { _maxLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxLevelSpecified
    {
      get { return _maxLevel != null; }
      set { if (value == (_maxLevel == null)) _maxLevel = value ? this.maxLevel : (int?)null; }
    }
    
    /// <summary>
    /// Like every scalar here, assigning through the setter marks the field present even when the
    /// value is 0. So levelUpXp = 0 is encoded, while an untouched levelUpXp is not.
    /// </summary>
    private int? _levelUpXp = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"levelUpXp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelUpXp
    {
      get { return _levelUpXp ?? default(int); }
      set { _levelUpXp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelUpXpSpecified
    {
      get { return _levelUpXp != null; }
      set { if (value == (_levelUpXp == null)) _levelUpXp = value ? this.levelUpXp : (int?)null; }
    }
    
    /// <summary>
    /// The properties do not validate or clamp: any int32, negative values included, is stored and
    /// encoded as given.
    /// </summary>
    private int? _xpParam1 = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"xpParam1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int xpParam1
    {
      get { return _xpParam1 ?? default(int); }
      set { _xpParam1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xpParam1Specified
    {
      get { return _xpParam1 != null; }
      set { if (value == (_xpParam1 == null)) _xpParam1 = value ? this.xpParam1 : (int?)null; }
    }
    
    private int? _xpParam2 = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"xpParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int xpParam2
    {
      get { return _xpParam2 ?? default(int); }
      set { _xpParam2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xpParam2Specified
    {
      get { return _xpParam2 != null; }
      set { if (value == (_xpParam2 == null)) _xpParam2 = value ? this.xpParam2 : (int?)null; }
    }
    
    /// <summary>
    /// Values come straight from the decoded message. Nothing in this class derives one field from
    /// another or checks them against each other.
    /// </summary>
    private int? _baseHp = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"baseHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int baseHp
    {
      get { return _baseHp ?? default(int); }
      set { _baseHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseHpSpecified
    {
      get { return _baseHp != null; }
      set { if (value == (_baseHp == null)) _baseHp = value ? this.baseHp : (int?)null; }
    }
    
    /// <summary>
    /// The fields at tags 8, 10, 12, 14 and 16 alternate with those at 7, 9, 11, 13 and 15. Each is
    /// an independent optional int with presence of its own.
    /// </summary>
    private int? _hpGrow = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hpGrow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hpGrow
    {
      get { return _hpGrow ?? default(int); }
      set { _hpGrow = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hpGrowSpecified
    {
      get { return _hpGrow != null; }
      set { if (value == (_hpGrow == null)) _hpGrow = value ? this.hpGrow : (int?)null; }
    }
    
    private int? _baseAttack = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"baseAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int baseAttack
    {
      get { return _baseAttack ?? default(int); }
      set { _baseAttack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseAttackSpecified
    {
      get { return _baseAttack != null; }
      set { if (value == (_baseAttack == null)) _baseAttack = value ? this.baseAttack : (int?)null; }
    }
    
    private int? _attackGrow = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attackGrow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackGrow
    {
      get { return _attackGrow ?? default(int); }
      set { _attackGrow = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackGrowSpecified
    {
      get { return _attackGrow != null; }
      set { if (value == (_attackGrow == null)) _attackGrow = value ? this.attackGrow : (int?)null; }
    }
    
    private int? _baseAp = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"baseAp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int baseAp
    {
      get { return _baseAp ?? default(int); }
      set { _baseAp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseApSpecified
    {
      get { return _baseAp != null; }
      set { if (value == (_baseAp == null)) _baseAp = value ? this.baseAp : (int?)null; }
    }
    
    private int? _apGrow = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"apGrow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int apGrow
    {
      get { return _apGrow ?? default(int); }
      set { _apGrow = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool apGrowSpecified
    {
      get { return _apGrow != null; }
      set { if (value == (_apGrow == null)) _apGrow = value ? this.apGrow : (int?)null; }
    }
    
    private int? _basePhysicalArmor = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"basePhysicalArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int basePhysicalArmor
    {
      get { return _basePhysicalArmor ?? default(int); }
      set { _basePhysicalArmor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool basePhysicalArmorSpecified
    {
      get { return _basePhysicalArmor != null; }
      set { if (value == (_basePhysicalArmor == null)) _basePhysicalArmor = value ? this.basePhysicalArmor : (int?)null; }
    }
    
    private int? _physicalArmorGrow = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"physicalArmorGrow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int physicalArmorGrow
    {
      get { return _physicalArmorGrow ?? default(int); }
      set { _physicalArmorGrow = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool physicalArmorGrowSpecified
    {
      get { return _physicalArmorGrow != null; }
      set { if (value == (_physicalArmorGrow == null)) _physicalArmorGrow = value ? this.physicalArmorGrow : (int?)null; }
    }
    
    private int? _baseMagicArmor = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"baseMagicArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int baseMagicArmor
    {
      get { return _baseMagicArmor ?? default(int); }
      set { _baseMagicArmor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseMagicArmorSpecified
    {
      get { return _baseMagicArmor != null; }
      set { if (value == (_baseMagicArmor == null)) _baseMagicArmor = value ? this.baseMagicArmor : (int?)null; }
    }
    
    private int? _magicArmorGrow = null;
    /// <summary>
    /// From this tag onward, each present field costs a two-byte key. Protobuf packs the field
    /// number and wire type into one varint, and only numbers 1 to 15 fit in a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"magicArmorGrow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int magicArmorGrow
    {
      get { return _magicArmorGrow ?? default(int); }
      set { _magicArmorGrow = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool magicArmorGrowSpecified
    {
      get { return _magicArmorGrow != null; }
      set { if (value == (_magicArmorGrow == null)) _magicArmorGrow = value ? this.magicArmorGrow : (int?)null; }
    }
    
    private int? _killToHeal = null;
    /// <summary>
    /// Tags 17 to 19 are skipped. Values under those numbers in incoming data are not mapped to
    /// properties and are kept only in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"killToHeal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int killToHeal
    {
      get { return _killToHeal ?? default(int); }
      set { _killToHeal = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool killToHealSpecified
    {
      get { return _killToHeal != null; }
      set { if (value == (_killToHeal == null)) _killToHeal = value ? this.killToHeal : (int?)null; }
    }
    
    /// <summary>
    /// Absent and 0 look the same through the getter, so a consumer that treats 0 as a real setting
    /// must check energyInitialSpecified first.
    /// </summary>
    private int? _energyInitial = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"energyInitial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energyInitial
    {
      get { return _energyInitial ?? default(int); }
      set { _energyInitial = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energyInitialSpecified
    {
      get { return _energyInitial != null; }
      set { if (value == (_energyInitial == null)) _energyInitial = value ? this.energyInitial : (int?)null; }
    }
    
    /// <summary>
    /// Nothing ties this field to energyInitial here. A decoded message can carry an initial value
    /// above it, and this class holds both unchanged.
    /// </summary>
    private int? _maxEnergy = null;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"maxEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxEnergy
    {
      get { return _maxEnergy ?? default(int); }
      set { _maxEnergy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxEnergySpecified
    {
      get { return _maxEnergy != null; }
      set { if (value == (_maxEnergy == null)) _maxEnergy = value ? this.maxEnergy : (int?)null; }
    }
    
    private int? _energyRestorePerSec = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"energyRestorePerSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energyRestorePerSec
    {
      get { return _energyRestorePerSec ?? default(int); }
      set { _energyRestorePerSec = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energyRestorePerSecSpecified
    {
      get { return _energyRestorePerSec != null; }
      set { if (value == (_energyRestorePerSec == null)) _energyRestorePerSec = value ? this.energyRestorePerSec : (int?)null; }
    }
    
    private int? _energyRestorePerKill = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"energyRestorePerKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energyRestorePerKill
    {
      get { return _energyRestorePerKill ?? default(int); }
      set { _energyRestorePerKill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energyRestorePerKillSpecified
    {
      get { return _energyRestorePerKill != null; }
      set { if (value == (_energyRestorePerKill == null)) _energyRestorePerKill = value ? this.energyRestorePerKill : (int?)null; }
    }
    
    private int? _energyReduce = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"energyReduce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energyReduce
    {
      get { return _energyReduce ?? default(int); }
      set { _energyReduce = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energyReduceSpecified
    {
      get { return _energyReduce != null; }
      set { if (value == (_energyReduce == null)) _energyReduce = value ? this.energyReduce : (int?)null; }
    }
    
    private int? _altar = null;
    /// <summary>
    /// Reading an absent field does no harm: the getter never throws, and the backing value stays
    /// null until something assigns it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"altar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int altar
    {
      get { return _altar ?? default(int); }
      set { _altar = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool altarSpecified
    {
      get { return _altar != null; }
      set { if (value == (_altar == null)) _altar = value ? this.altar : (int?)null; }
    }
    
    private int? _sfId = null;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"sfId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sfId
    {
      get { return _sfId ?? default(int); }
      set { _sfId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sfIdSpecified
    {
      get { return _sfId != null; }
      set { if (value == (_sfId == null)) _sfId = value ? this.sfId : (int?)null; }
    }
    
    private int? _costHonor = null;
    /// <summary>
    /// An explicitly encoded 0 and a missing field decode to different Specified states. Code
    /// copying one message into another should copy the flag as well as the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"costHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costHonor
    {
      get { return _costHonor ?? default(int); }
      set { _costHonor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool costHonorSpecified
    {
      get { return _costHonor != null; }
      set { if (value == (_costHonor == null)) _costHonor = value ? this.costHonor : (int?)null; }
    }
    
    private int? _evolveLevel = null;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"evolveLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int evolveLevel
    {
      get { return _evolveLevel ?? default(int); }
      set { _evolveLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool evolveLevelSpecified
    {
      get { return _evolveLevel != null; }
      set { if (value == (_evolveLevel == null)) _evolveLevel = value ? this.evolveLevel : (int?)null; }
    }
    
    private int? _evolveSfCount = null;
    /// <summary>
    /// If the same tag appears twice in one payload, the later occurrence wins, because protobuf
    /// takes the last value for a non-repeated scalar.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"evolveSfCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int evolveSfCount
    {
      get { return _evolveSfCount ?? default(int); }
      set { _evolveSfCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool evolveSfCountSpecified
    {
      get { return _evolveSfCount != null; }
      set { if (value == (_evolveSfCount == null)) _evolveSfCount = value ? this.evolveSfCount : (int?)null; }
    }
    
    /// <summary>
    /// The list is readonly and initialised here, so it exists before decoding. protobuf-net adds
    /// decoded elements to it rather than assigning a new list, and callers change what is encoded
    /// by mutating it in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _teamid = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// No IsPacked option is set, so each element is written as its own key-and-varint pair, and a
    /// list of three ints writes three keys. An empty list writes nothing and decodes back as
    /// empty, so an absent list and an empty one look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, Name=@"teamid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> teamid
    {
      // Repeated fields have no Specified property; Count is the only presence signal.
      get { return _teamid; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _compositeId = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Because elements are appended, merging a second payload into the same object concatenates
    /// its items onto this list. Decoding into a reused instance therefore accumulates elements.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, Name=@"compositeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> compositeId
    {
      get { return _compositeId; }
    }
    
    /// <summary>
    /// Tag 33 is not declared in this class. FixedSize stores the float as exactly four bytes
    /// whatever its value, unlike the varint ints around it.
    /// </summary>
    private float? _expFactor = null;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"expFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float expFactor
    {
      // An unset value reads as 0f, so a caller that multiplies by it gets zero rather than an
      // error when the field was not supplied.
      get { return _expFactor ?? default(float); }
      set { _expFactor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expFactorSpecified
    {
      get { return _expFactor != null; }
      // This follows the same toggle rule as the int flags, with 0f as the stored value when
      // presence is switched on.
      set { if (value == (_expFactor == null)) _expFactor = value ? this.expFactor : (float?)null; }
    }
    
    private int? _gold = null;
    /// <summary>
    /// The setter has no range check. int.MinValue and int.MaxValue are both stored and encoded,
    /// the former in ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold ?? default(int); }
      set { _gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goldSpecified
    {
      get { return _gold != null; }
      set { if (value == (_gold == null)) _gold = value ? this.gold : (int?)null; }
    }
    
    /// <summary>
    /// Null is absent and reads as "", while an explicitly assigned "" is present and encoded as a
    /// zero-length value.
    /// </summary>
    private string _descId = null;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"descId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descId
    {
      get { return _descId ?? ""; }
      // Assigning null here clears presence, which the int setters in this class cannot do. For
      // those, only the Specified setter resets a field to absent.
      set { _descId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descIdSpecified
    {
      get { return _descId != null; }
      set { if (value == (_descId == null)) _descId = value ? this.descId : null; }
    }
    
    private int? _basePowerRank = null;
    /// <summary>
    /// basePowerRank and lvPowerRankF are separate tags, 37 and 38, and the class computes no
    /// combined value from them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"basePowerRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int basePowerRank
    {
      get { return _basePowerRank ?? default(int); }
      set { _basePowerRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool basePowerRankSpecified
    {
      get { return _basePowerRank != null; }
      set { if (value == (_basePowerRank == null)) _basePowerRank = value ? this.basePowerRank : (int?)null; }
    }
    
    private int? _lvPowerRankF = null;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"lvPowerRankF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lvPowerRankF
    {
      get { return _lvPowerRankF ?? default(int); }
      set { _lvPowerRankF = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lvPowerRankFSpecified
    {
      get { return _lvPowerRankF != null; }
      set { if (value == (_lvPowerRankF == null)) _lvPowerRankF = value ? this.lvPowerRankF : (int?)null; }
    }
    
    /// <summary>
    /// This is the third repeated int list. It follows the same in-place filling and no-setter rule
    /// as teamid, and it is independent of compositeId even though both hold ints.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _combineId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(39, Name=@"combineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> combineId
    {
      get { return _combineId; }
    }
    
    private string _intensifyId = null;
    /// <summary>
    /// The value is stored as a string, not an int, so any numeric content is the caller's to
    /// parse. The getter never returns null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"intensifyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string intensifyId
    {
      get { return _intensifyId ?? ""; }
      set { _intensifyId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool intensifyIdSpecified
    {
      get { return _intensifyId != null; }
      set { if (value == (_intensifyId == null)) _intensifyId = value ? this.intensifyId : null; }
    }
    
    /// <summary>
    /// Elements are full nested messages of type PBConfReward, each written length-prefixed under
    /// tag 41 using that type's own contract.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _otherEvolveCosts = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(41, Name=@"otherEvolveCosts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> otherEvolveCosts
    {
      // Because the list reference is fixed, replacing the costs means Clear followed by Add
      // rather than assignment.
      get { return _otherEvolveCosts; }
    }
    
    private int? _type = null;
    /// <summary>
    /// The value is decoded and stored as a raw int. Nothing here restricts it to a set of values,
    /// unlike the enums in PBGlobalEnumConf.
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _skillPointCount = null;
    /// <summary>
    /// The getter result for an absent field is 0, so a payload without tag 43 reads as a count of
    /// zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"skillPointCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillPointCount
    {
      get { return _skillPointCount ?? default(int); }
      set { _skillPointCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillPointCountSpecified
    {
      get { return _skillPointCount != null; }
      set { if (value == (_skillPointCount == null)) _skillPointCount = value ? this.skillPointCount : (int?)null; }
    }
    
    private int? _upgrade = null;
    /// <summary>
    /// Tags 44 to 51 are not mapped, and the numbering jumps to 52. Incoming values in that range
    /// are retained through the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"upgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Turning presence on stores 0, so afterwards upgradeSpecified is true and a 0 is written
      // under tag 52.
      set { if (value == (_upgrade == null)) _upgrade = value ? this.upgrade : (int?)null; }
    }
    
    /// <summary>
    /// This stays null until protobuf-net meets an undeclared tag while decoding, or a caller asks
    /// with createIfMissing true. It then holds those raw fields, so re-encoding this object writes
    /// them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit implementation keeps this method out of the class's public surface. It is
    /// reached only through an IExtensible reference.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
