/*
 * Holds one protobuf-net message with twenty-one members: optional scalars backed by nullables,
 * readonly lists of PBConfReward, PBEquipAttributeConf and plain integers, and a nested enum
 * naming values for the type field. The serializer binds each member by tag number. On read it
 * fills the nullable backing fields and appends to the lists, and on write it emits only the
 * optional members that are set. Nested PBEquipAttributeConf messages go into two separate lists,
 * attrList and powerupAttrList, so an entry read into one never appears in the other. Tags not
 * declared here are held in the extension object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEquipConf")]
  public class PBEquipConf : global::ProtoBuf.IExtensible
  {
    public PBEquipConf() {}
    
    /// <summary>
    /// Null means gid was never set or decoded; reading it then yields 0, so code that keys on gid
    /// should check gidSpecified before treating 0 as a real value.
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
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    /// <summary>
    /// nameId takes tag 3 and no member here uses tag 2, so a tag 2 value in the input binds to no
    /// property and goes to the extension object.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      // Setting icon to "" marks it present and writes an empty string, while setting null makes
      // it absent; both read back as "".
      get { return _icon != null; }
      set { if (value == (_icon == null)) _icon = value ? this.icon : null; }
    }
    
    /// <summary>
    /// Stored as a plain int rather than PBConfEquipType, so any integer is accepted and callers
    /// must cast; an unset type reads 0, which matches no enum member.
    /// </summary>
    private int? _type = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _quality = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    /// <summary>
    /// Owned list filled in place: deserializing into an instance that already holds entries
    /// appends to them, so callers reusing an object should Clear it first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _sellCosts = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(7, Name=@"sellCosts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> sellCosts
    {
      get { return _sellCosts; }
    }
    
    private int? _gemSlot = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gemSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gemSlot
    {
      get { return _gemSlot ?? default(int); }
      set { _gemSlot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gemSlotSpecified
    {
      get { return _gemSlot != null; }
      // With _gemSlot null, gemSlotSpecified = true stores 0; a second true does nothing, and
      // false resets it to null.
      set { if (value == (_gemSlot == null)) _gemSlot = value ? this.gemSlot : (int?)null; }
    }
    
    private string _information = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"information", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string information
    {
      get { return _information ?? ""; }
      set { _information = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool informationSpecified
    {
      get { return _information != null; }
      set { if (value == (_information == null)) _information = value ? this.information : null; }
    }
    
    /// <summary>
    /// Each entry is a full PBEquipAttributeConf message written under tag 10, and the list order
    /// is the order on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBEquipAttributeConf> _attrList = new global::System.Collections.Generic.List<PBEquipAttributeConf>();
    [global::ProtoBuf.ProtoMember(10, Name=@"attrList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBEquipAttributeConf> attrList
    {
      get { return _attrList; }
    }
    
    /// <summary>
    /// An absent factor reads as 0.0, the same as a stored 0.0; only enhanceFactorSpecified tells
    /// the two apart.
    /// </summary>
    private double? _enhanceFactor = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"enhanceFactor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double enhanceFactor
    {
      get { return _enhanceFactor ?? default(double); }
      set { _enhanceFactor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enhanceFactorSpecified
    {
      get { return _enhanceFactor != null; }
      set { if (value == (_enhanceFactor == null)) _enhanceFactor = value ? this.enhanceFactor : (double?)null; }
    }
    
    private double? _absorbFactor = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"absorbFactor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double absorbFactor
    {
      get { return _absorbFactor ?? default(double); }
      set { _absorbFactor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool absorbFactorSpecified
    {
      get { return _absorbFactor != null; }
      set { if (value == (_absorbFactor == null)) _absorbFactor = value ? this.absorbFactor : (double?)null; }
    }
    
    /// <summary>
    /// Unlike the two factors above, smeltFactor is an int, so assigning from a double needs an
    /// explicit cast that truncates; for example, 2.9 becomes 2.
    /// </summary>
    private int? _smeltFactor = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"smeltFactor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int smeltFactor
    {
      get { return _smeltFactor ?? default(int); }
      set { _smeltFactor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool smeltFactorSpecified
    {
      get { return _smeltFactor != null; }
      set { if (value == (_smeltFactor == null)) _smeltFactor = value ? this.smeltFactor : (int?)null; }
    }
    
    /// <summary>
    /// buyPrice is a single int while sellCosts is a list, so the two are stored and encoded in
    /// different shapes.
    /// </summary>
    private int? _buyPrice = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"buyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyPrice
    {
      get { return _buyPrice ?? default(int); }
      set { _buyPrice = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buyPriceSpecified
    {
      get { return _buyPrice != null; }
      set { if (value == (_buyPrice == null)) _buyPrice = value ? this.buyPrice : (int?)null; }
    }
    
    /// <summary>
    /// Optional like the rest; the value is stored unchecked, so negative or very large levels pass
    /// through as given.
    /// </summary>
    private int? _distinctionLevel = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"distinctionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int distinctionLevel
    {
      get { return _distinctionLevel ?? default(int); }
      set { _distinctionLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool distinctionLevelSpecified
    {
      get { return _distinctionLevel != null; }
      set { if (value == (_distinctionLevel == null)) _distinctionLevel = value ? this.distinctionLevel : (int?)null; }
    }
    
    /// <summary>
    /// Kept separate from attrList under tag 16; the serializer never merges the two, so code that
    /// wants both sets of attributes has to read both lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBEquipAttributeConf> _powerupAttrList = new global::System.Collections.Generic.List<PBEquipAttributeConf>();
    [global::ProtoBuf.ProtoMember(16, Name=@"powerupAttrList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBEquipAttributeConf> powerupAttrList
    {
      get { return _powerupAttrList; }
    }
    
    /// <summary>
    /// To this class it is just an int: nothing ties it to any gid value, and when unset it reads
    /// 0.
    /// </summary>
    private int? _powerUpEquipGid = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"powerUpEquipGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int powerUpEquipGid
    {
      get { return _powerUpEquipGid ?? default(int); }
      set { _powerUpEquipGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool powerUpEquipGidSpecified
    {
      get { return _powerUpEquipGid != null; }
      set { if (value == (_powerUpEquipGid == null)) _powerUpEquipGid = value ? this.powerUpEquipGid : (int?)null; }
    }
    
    /// <summary>
    /// Unpacked repeated ints under tag 18: duplicates are kept and order is preserved, so [5, 5,
    /// 7] round-trips as three elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _materialList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(18, Name=@"materialList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> materialList
    {
      get { return _materialList; }
    }
    
    /// <summary>
    /// decomposeCost is one int, separate from the materialList ints, with its own presence flag.
    /// </summary>
    private int? _decomposeCost = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"decomposeCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int decomposeCost
    {
      get { return _decomposeCost ?? default(int); }
      set { _decomposeCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool decomposeCostSpecified
    {
      get { return _decomposeCost != null; }
      set { if (value == (_decomposeCost == null)) _decomposeCost = value ? this.decomposeCost : (int?)null; }
    }
    
    /// <summary>
    /// Same shape as materialList but under tag 20; an empty list writes no bytes and reads back
    /// empty, which cannot be told from never sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _heroTypeList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(20, Name=@"heroTypeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heroTypeList
    {
      get { return _heroTypeList; }
    }
    
    /// <summary>
    /// powerRankBase and powerRankIncrease are separate optional ints with independent presence, so
    /// either can be set while the other reads 0.
    /// </summary>
    private int? _powerRankBase = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"powerRankBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int powerRankBase
    {
      get { return _powerRankBase ?? default(int); }
      set { _powerRankBase = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool powerRankBaseSpecified
    {
      get { return _powerRankBase != null; }
      set { if (value == (_powerRankBase == null)) _powerRankBase = value ? this.powerRankBase : (int?)null; }
    }
    
    private int? _powerRankIncrease = null;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"powerRankIncrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int powerRankIncrease
    {
      get { return _powerRankIncrease ?? default(int); }
      set { _powerRankIncrease = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool powerRankIncreaseSpecified
    {
      get { return _powerRankIncrease != null; }
      set { if (value == (_powerRankIncrease == null)) _powerRankIncrease = value ? this.powerRankIncrease : (int?)null; }
    }
    
    /// <summary>
    /// Nested enum with protobuf names. Its values jump from 4 to 15, so casting an int from 5 to
    /// 14, or 0, yields an unnamed value rather than an error.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBConfEquipType")]
    public enum PBConfEquipType
    {
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"Weapon")]
      Weapon = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"Hat")]
      Hat = 2,
      [global::ProtoBuf.ProtoEnum(Value=3, Name=@"Armor")]
      Armor = 3,
      [global::ProtoBuf.ProtoEnum(Value=4, Name=@"Boot")]
      Boot = 4,
      [global::ProtoBuf.ProtoEnum(Value=15, Name=@"HorseArmor")]
      HorseArmor = 15
    }
    
    /// <summary>
    /// Created lazily to store decoded fields that match no declared tag, including tag 2, so they
    /// are written back when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
