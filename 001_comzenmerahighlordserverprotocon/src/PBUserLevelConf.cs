/*
 * Describes one user level as a protobuf-net message: about twenty optional settings (integers,
 * one bool and one string) plus a repeated list of PBConfReward entries. Each optional setting
 * follows the same pattern. A nullable backing field uses null to mean absent, a getter
 * substitutes the type's default, and a Specified flag reads and toggles presence. The class does
 * no validation or cross-field checks, so ranges and relations between fields are left to the code
 * that consumes the configuration.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUserLevelConf")]
  public class PBUserLevelConf : global::ProtoBuf.IExtensible
  {
    public PBUserLevelConf() {}
    
    /// <summary>
    /// Tag 1 uses varint (TwosComplement) encoding: a userLevel of 5 is written as the key byte
    /// 0x08 followed by 0x05. A negative value such as -1 takes ten bytes, because the int is
    /// sign-extended to 64 bits.
    /// </summary>
    private int? _userLevel = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int userLevel
    {
      get { return _userLevel ?? default(int); }
      set { _userLevel = value; }
    }
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from writing the flag as its own element, and Browsable(false)
    /// hides it from property grids; neither affects protobuf encoding.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userLevelSpecified
    {
      get { return _userLevel != null; }
      // The test value == (_userLevel == null) is true only when the request flips the current
      // state. Trace: absent and set to true gives _userLevel = this.userLevel = 0. Present with 7
      // and set to false gives null. Present and set to true leaves 7 untouched.
      set { if (value == (_userLevel == null)) _userLevel = value ? this.userLevel : (int?)null; }
    }
    
    private int? _xp = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int xp
    {
      // Returns 0 both when xp was never set and when it was set to 0; check xpSpecified to tell
      // those apart.
      get { return _xp ?? default(int); }
      set { _xp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xpSpecified
    {
      get { return _xp != null; }
      set { if (value == (_xp == null)) _xp = value ? this.xp : (int?)null; }
    }
    
    private int? _stamina = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stamina
    {
      get { return _stamina ?? default(int); }
      set { _stamina = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool staminaSpecified
    {
      get { return _stamina != null; }
      set { if (value == (_stamina == null)) _stamina = value ? this.stamina : (int?)null; }
    }
    
    /// <summary>
    /// The four battle coordinates are independent optionals; this class stores them as given and
    /// enforces no ordering between the right-top and left-down corners.
    /// </summary>
    private int? _battleRightTopX = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleRightTopX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleRightTopX
    {
      get { return _battleRightTopX ?? default(int); }
      set { _battleRightTopX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battleRightTopXSpecified
    {
      get { return _battleRightTopX != null; }
      set { if (value == (_battleRightTopX == null)) _battleRightTopX = value ? this.battleRightTopX : (int?)null; }
    }
    
    private int? _battleRightTopY = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleRightTopY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleRightTopY
    {
      get { return _battleRightTopY ?? default(int); }
      set { _battleRightTopY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battleRightTopYSpecified
    {
      get { return _battleRightTopY != null; }
      set { if (value == (_battleRightTopY == null)) _battleRightTopY = value ? this.battleRightTopY : (int?)null; }
    }
    
    private int? _battleLeftDownX = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battleLeftDownX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleLeftDownX
    {
      get { return _battleLeftDownX ?? default(int); }
      set { _battleLeftDownX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battleLeftDownXSpecified
    {
      get { return _battleLeftDownX != null; }
      set { if (value == (_battleLeftDownX == null)) _battleLeftDownX = value ? this.battleLeftDownX : (int?)null; }
    }
    
    private int? _battleLeftDownY = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battleLeftDownY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleLeftDownY
    {
      get { return _battleLeftDownY ?? default(int); }
      set { _battleLeftDownY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battleLeftDownYSpecified
    {
      get { return _battleLeftDownY != null; }
      set { if (value == (_battleLeftDownY == null)) _battleLeftDownY = value ? this.battleLeftDownY : (int?)null; }
    }
    
    /// <summary>
    /// Like every optional int here, activeCount has no range check, so zero or negative counts are
    /// stored and serialized exactly as assigned.
    /// </summary>
    private int? _activeCount = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"activeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activeCount
    {
      get { return _activeCount ?? default(int); }
      set { _activeCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activeCountSpecified
    {
      get { return _activeCount != null; }
      set { if (value == (_activeCount == null)) _activeCount = value ? this.activeCount : (int?)null; }
    }
    
    private int? _battleCount = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleCount
    {
      get { return _battleCount ?? default(int); }
      set { _battleCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battleCountSpecified
    {
      get { return _battleCount != null; }
      set { if (value == (_battleCount == null)) _battleCount = value ? this.battleCount : (int?)null; }
    }
    
    /// <summary>
    /// Tags must stay fixed, because a reader maps tag 10 to energy. Renumbering it would make
    /// existing encoded data load into the wrong property or be kept only as an unknown extension
    /// field.
    /// </summary>
    private int? _energy = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_energy == null)) _energy = value ? this.energy : (int?)null; }
    }
    
    private int? _wallHp = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"wallHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wallHp
    {
      get { return _wallHp ?? default(int); }
      set { _wallHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wallHpSpecified
    {
      get { return _wallHp != null; }
      set { if (value == (_wallHp == null)) _wallHp = value ? this.wallHp : (int?)null; }
    }
    
    private int? _rewardStamina = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rewardStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardStamina
    {
      get { return _rewardStamina ?? default(int); }
      set { _rewardStamina = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardStaminaSpecified
    {
      get { return _rewardStamina != null; }
      set { if (value == (_rewardStamina == null)) _rewardStamina = value ? this.rewardStamina : (int?)null; }
    }
    
    private int? _rewardPower = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rewardPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardPower
    {
      get { return _rewardPower ?? default(int); }
      set { _rewardPower = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardPowerSpecified
    {
      get { return _rewardPower != null; }
      set { if (value == (_rewardPower == null)) _rewardPower = value ? this.rewardPower : (int?)null; }
    }
    
    /// <summary>
    /// Encoded as a varint 0 or 1 under tag 14. When absent the getter reports false, so an unset
    /// flag and an explicit false look the same unless canSellBuildingSpecified is checked.
    /// </summary>
    private bool? _canSellBuilding = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"canSellBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canSellBuilding
    {
      get { return _canSellBuilding ?? default(bool); }
      set { _canSellBuilding = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool canSellBuildingSpecified
    {
      get { return _canSellBuilding != null; }
      // The same flip-only rule with a bool?: setting the flag true on an absent field stores
      // false, making the field present with value false.
      set { if (value == (_canSellBuilding == null)) _canSellBuilding = value ? this.canSellBuilding : (bool?)null; }
    }
    
    private int? _heroUpgradeLimit = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"heroUpgradeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroUpgradeLimit
    {
      get { return _heroUpgradeLimit ?? default(int); }
      set { _heroUpgradeLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroUpgradeLimitSpecified
    {
      get { return _heroUpgradeLimit != null; }
      set { if (value == (_heroUpgradeLimit == null)) _heroUpgradeLimit = value ? this.heroUpgradeLimit : (int?)null; }
    }
    
    /// <summary>
    /// From tag 16 onward the field key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128
    /// encodes as the two varint bytes 0x80 0x01. Tags 1 to 15 take a single key byte.
    /// </summary>
    private int? _gemLevelLimit = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"gemLevelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gemLevelLimit
    {
      get { return _gemLevelLimit ?? default(int); }
      set { _gemLevelLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gemLevelLimitSpecified
    {
      get { return _gemLevelLimit != null; }
      set { if (value == (_gemLevelLimit == null)) _gemLevelLimit = value ? this.gemLevelLimit : (int?)null; }
    }
    
    private int? _equipLevelLimit = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"equipLevelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipLevelLimit
    {
      get { return _equipLevelLimit ?? default(int); }
      set { _equipLevelLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equipLevelLimitSpecified
    {
      get { return _equipLevelLimit != null; }
      set { if (value == (_equipLevelLimit == null)) _equipLevelLimit = value ? this.equipLevelLimit : (int?)null; }
    }
    
    /// <summary>
    /// Strings use the same null-means-absent rule, but unlike the value-typed fields the public
    /// setter can also clear presence: assigning functionId = null makes functionIdSpecified false
    /// again.
    /// </summary>
    private string _functionId = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"functionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string functionId
    {
      // An absent value reads as the empty string, never null, so callers can compare or measure
      // it without a null check.
      get { return _functionId ?? ""; }
      set { _functionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool functionIdSpecified
    {
      get { return _functionId != null; }
      // Setting the flag true on an absent string stores "", so an empty string is then written
      // under tag 18.
      set { if (value == (_functionId == null)) _functionId = value ? this.functionId : null; }
    }
    
    /// <summary>
    /// Readonly and created with the object, so the list is never null and cannot be swapped. An
    /// empty list means no tag 19 entries are written, and each PBConfReward is encoded as its own
    /// length-delimited record in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _levelUpRewards = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(19, Name=@"levelUpRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> levelUpRewards
    {
      get { return _levelUpRewards; }
    }
    
    /// <summary>
    /// Holds tags this class does not declare, captured while decoding, so they are written back
    /// out when the same object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net's helper, which creates the extension store on first demand only
    /// when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
