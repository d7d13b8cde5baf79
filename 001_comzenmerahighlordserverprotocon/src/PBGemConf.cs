/*
 * Defines the protobuf-net message contract PBGemConf: optional integers, strings and one float,
 * plus three repeated fields, under tag 1 and tags 3 through 19. Each scalar keeps a nullable
 * backing value so presence is tracked separately from the value, with a Specified property to
 * read or change it. The lists are created once and filled in place. The repeated field material
 * nests PBConfReward messages, so reading a PBGemConf also builds those objects. Tag 2 has no
 * member here, so anything sent under it lands in the extension object instead.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGemConf")]
  public class PBGemConf : global::ProtoBuf.IExtensible
  {
    public PBGemConf() {}
    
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
    /// nameId uses tag 3, not 2, so any other reader or writer of this message must use the same
    /// number, or nameId will not line up.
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
    
    private int? _type = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// ability holds text, while abilityValue at tag 15 is a float; they are separate fields, and
    /// neither is derived from the other here.
    /// </summary>
    private string _ability = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ability", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ability
    {
      get { return _ability ?? ""; }
      set { _ability = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool abilitySpecified
    {
      get { return _ability != null; }
      set { if (value == (_ability == null)) _ability = value ? this.ability : null; }
    }
    
    private string _description = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string description
    {
      get { return _description ?? ""; }
      set { _description = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descriptionSpecified
    {
      get { return _description != null; }
      set { if (value == (_description == null)) _description = value ? this.description : null; }
    }
    
    /// <summary>
    /// This is a repeated message field: each PBConfReward is written as its own length-delimited
    /// tag-7 entry. The list is never null and is empty when none were sent. It has no setter, so
    /// replace its contents with Clear and AddRange instead of assigning.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _material = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(7, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> material
    {
      get { return _material; }
    }
    
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private int? _quality = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _equipLevel = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"equipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipLevel
    {
      get { return _equipLevel ?? default(int); }
      set { _equipLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equipLevelSpecified
    {
      get { return _equipLevel != null; }
      set { if (value == (_equipLevel == null)) _equipLevel = value ? this.equipLevel : (int?)null; }
    }
    
    /// <summary>
    /// Each price-like field (costGold, sellPrice, buyPrice) is independent. Setting one does not
    /// touch the others, and each reads 0 when absent.
    /// </summary>
    private int? _costGold = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"costGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _sellPrice = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sellPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sellPrice
    {
      get { return _sellPrice ?? default(int); }
      set { _sellPrice = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sellPriceSpecified
    {
      get { return _sellPrice != null; }
      set { if (value == (_sellPrice == null)) _sellPrice = value ? this.sellPrice : (int?)null; }
    }
    
    private int? _gemCoinCount = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gemCoinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gemCoinCount
    {
      get { return _gemCoinCount ?? default(int); }
      set { _gemCoinCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gemCoinCountSpecified
    {
      get { return _gemCoinCount != null; }
      set { if (value == (_gemCoinCount == null)) _gemCoinCount = value ? this.gemCoinCount : (int?)null; }
    }
    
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
    /// FixedSize stores the float as four raw bytes, so every value costs the same space, and NaN
    /// or infinity pass through unchanged.
    /// </summary>
    private float? _abilityValue = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"abilityValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float abilityValue
    {
      // An absent field reads as 0.0f, and abilityValueSpecified tells that apart from an explicit
      // 0.
      get { return _abilityValue ?? default(float); }
      set { _abilityValue = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool abilityValueSpecified
    {
      get { return _abilityValue != null; }
      // Setting true on an absent field stores 0.0f, the float default, and makes tag 15 present;
      // setting false discards the stored number.
      set { if (value == (_abilityValue == null)) _abilityValue = value ? this.abilityValue : (float?)null; }
    }
    
    /// <summary>
    /// Repeated integers at tag 16 without packing: a list of 3 numbers writes 3 separate tag-16
    /// entries, and an empty list writes none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideInstance = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(16, Name=@"flopGuideInstance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideInstance
    {
      get { return _flopGuideInstance; }
    }
    
    /// <summary>
    /// This list uses tag 17 and is kept apart from flopGuideInstance, with no check that the two
    /// lists have the same length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideDifficuty = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(17, Name=@"flopGuideDifficuty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideDifficuty
    {
      get { return _flopGuideDifficuty; }
    }
    
    /// <summary>
    /// getType here uses tag 18, while PBGemFragmentConf uses tag 8 for a field of the same name;
    /// tag numbers are set per message.
    /// </summary>
    private int? _getType = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int getType
    {
      get { return _getType ?? default(int); }
      set { _getType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool getTypeSpecified
    {
      get { return _getType != null; }
      set { if (value == (_getType == null)) _getType = value ? this.getType : (int?)null; }
    }
    
    /// <summary>
    /// powerRank, at tag 19, is the highest tag mapped here; larger tags read from the wire end up
    /// in extensionObject.
    /// </summary>
    private int? _powerRank = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"powerRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int powerRank
    {
      get { return _powerRank ?? default(int); }
      set { _powerRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool powerRankSpecified
    {
      get { return _powerRank != null; }
      set { if (value == (_powerRank == null)) _powerRank = value ? this.powerRank : (int?)null; }
    }
    
    /// <summary>
    /// The library creates this lazily when it calls with createIfMissing set to true; it carries
    /// the tag-2 field and any other unmapped fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
