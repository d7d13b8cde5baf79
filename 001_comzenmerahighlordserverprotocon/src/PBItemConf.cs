/*
 * Holds one item configuration record as a protobuf-net message. Each optional scalar lives in a
 * nullable backing field. Its public property reads that field and falls back to 0, false or an
 * empty string, and a paired Specified property reports or toggles whether the field is present.
 * Three repeated fields hold PBConfReward lists that are created with the object and never
 * replaced. Wire data maps to members by the ProtoMember tag numbers, and the IExtensible hook
 * keeps any tags this class does not declare. Apart from each Specified setter reading its own
 * property, no member touches another, so properties can be set in any order.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  /// <summary>
  /// Pure data with no validation: every setter stores what it is given, including negative
  /// numbers, so range checks belong to whatever reads the record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBItemConf")]
  public class PBItemConf : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every optional field null and every list empty, so a fresh instance serializes to an
    /// empty message.
    /// </summary>
    public PBItemConf() {}
    
    /// <summary>
    /// Null here means the gid was never set and was not on the wire, which is distinct from an
    /// explicit 0; gidSpecified exposes that difference.
    /// </summary>
    private int? _gid = null;
    /// <summary>
    /// TwosComplement writes the int as a plain varint: values 0 to 127 take one byte and any
    /// negative gid takes ten, so this format choice affects size, not meaning.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      // An absent gid reads as 0, so checking gid alone cannot tell a missing value from zero.
      get { return _gid ?? default(int); }
      set { _gid = value; }
    }
    /// <summary>
    /// XmlIgnore keeps the flag out of XML output as its own element and Browsable(false) hides it
    /// from property grids; it follows the Specified naming pattern that serializers such as
    /// XmlSerializer use to decide presence.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      // The setter acts only when the requested state differs from the current one. With _gid
      // null, setting true stores this.gid, which is 0, so gid becomes present as 0. With _gid 5,
      // setting false clears it to null. Setting true while it holds 5, or false while it is null,
      // changes nothing.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    /// <summary>
    /// Tag 2 is not declared, so a field 2 arriving on the wire lands in extensionObject. Assigning
    /// null to nameId also clears it, which turns nameIdSpecified false.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameId
    {
      // An absent string reads as an empty one, so missing and empty look alike through this
      // getter; nameIdSpecified tells them apart.
      get { return _nameId ?? ""; }
      set { _nameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameIdSpecified
    {
      get { return _nameId != null; }
      // Switching the flag on for an absent string stores the empty string from the getter, so the
      // field is then written as a zero-length value.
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
      get { return _icon != null; }
      set { if (value == (_icon == null)) _icon = value ? this.icon : null; }
    }
    
    private int? _type = null;
    /// <summary>
    /// type is declared as int rather than PBConfItemType, so any integer is accepted and
    /// round-tripped; comparing it with the nested enum needs a cast.
    /// </summary>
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
    
    private string _effects = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string effects
    {
      get { return _effects ?? ""; }
      set { _effects = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effectsSpecified
    {
      get { return _effects != null; }
      set { if (value == (_effects == null)) _effects = value ? this.effects : null; }
    }
    
    private int? _addTime = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"addTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addTime
    {
      get { return _addTime ?? default(int); }
      set { _addTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addTimeSpecified
    {
      get { return _addTime != null; }
      set { if (value == (_addTime == null)) _addTime = value ? this.addTime : (int?)null; }
    }
    
    /// <summary>
    /// Booleans use the same scheme with three states: null when absent, or present as true or
    /// false; isStack reads false when absent.
    /// </summary>
    private bool? _isStack = null;
    /// <summary>
    /// DataFormat.Default writes a bool as a one-byte varint of 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isStack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isStack
    {
      get { return _isStack ?? default(bool); }
      set { _isStack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isStackSpecified
    {
      get { return _isStack != null; }
      set { if (value == (_isStack == null)) _isStack = value ? this.isStack : (bool?)null; }
    }
    
    private bool? _canUse = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"canUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canUse
    {
      get { return _canUse ?? default(bool); }
      set { _canUse = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool canUseSpecified
    {
      get { return _canUse != null; }
      set { if (value == (_canUse == null)) _canUse = value ? this.canUse : (bool?)null; }
    }
    
    /// <summary>
    /// Readonly with no setter, so the list is never null and is never swapped out; protobuf-net
    /// fills it by adding each decoded PBConfReward in wire order. Deserializing into an instance
    /// that already holds entries appends to them, so a reused object keeps old rewards unless they
    /// are cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _sellPrice = new global::System.Collections.Generic.List<PBConfReward>();
    /// <summary>
    /// Repeated fields have no Specified pair: an empty list writes nothing, so after a round trip
    /// an empty list and an absent field cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"sellPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> sellPrice
    {
      get { return _sellPrice; }
    }
    
    private string _desc = null;
    /// <summary>
    /// desc and descId are separate optional fields with tags 11 and 12; setting one leaves the
    /// other absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc ?? ""; }
      set { _desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      set { if (value == (_desc == null)) _desc = value ? this.desc : null; }
    }
    
    private string _descId = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"descId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descId
    {
      get { return _descId ?? ""; }
      set { _descId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descIdSpecified
    {
      get { return _descId != null; }
      set { if (value == (_descId == null)) _descId = value ? this.descId : null; }
    }
    
    private bool? _canSell = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"canSell", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canSell
    {
      get { return _canSell ?? default(bool); }
      set { _canSell = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool canSellSpecified
    {
      get { return _canSell != null; }
      set { if (value == (_canSell == null)) _canSell = value ? this.canSell : (bool?)null; }
    }
    
    private bool? _canBuy = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"canBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canBuy
    {
      get { return _canBuy ?? default(bool); }
      set { _canBuy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool canBuySpecified
    {
      get { return _canBuy != null; }
      set { if (value == (_canBuy == null)) _canBuy = value ? this.canBuy : (bool?)null; }
    }
    
    private int? _useLevel = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"useLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int useLevel
    {
      get { return _useLevel ?? default(int); }
      set { _useLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool useLevelSpecified
    {
      get { return _useLevel != null; }
      set { if (value == (_useLevel == null)) _useLevel = value ? this.useLevel : (int?)null; }
    }
    
    private int? _boxGid = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"boxGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int boxGid
    {
      get { return _boxGid ?? default(int); }
      set { _boxGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool boxGidSpecified
    {
      get { return _boxGid != null; }
      set { if (value == (_boxGid == null)) _boxGid = value ? this.boxGid : (int?)null; }
    }
    
    private int? _boxKey = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"boxKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int boxKey
    {
      get { return _boxKey ?? default(int); }
      set { _boxKey = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool boxKeySpecified
    {
      get { return _boxKey != null; }
      set { if (value == (_boxKey == null)) _boxKey = value ? this.boxKey : (int?)null; }
    }
    
    private readonly global::System.Collections.Generic.List<PBConfReward> _boxRewrds = new global::System.Collections.Generic.List<PBConfReward>();
    /// <summary>
    /// The tag 18, not the spelling of boxRewrds, decides where wire data lands, so renaming the
    /// property keeps binary data readable while changing the tag would not. Like the other lists,
    /// it is filled by appending.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"boxRewrds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> boxRewrds
    {
      get { return _boxRewrds; }
    }
    
    private readonly global::System.Collections.Generic.List<PBConfReward> _getRewards = new global::System.Collections.Generic.List<PBConfReward>();
    /// <summary>
    /// Tag 19 is skipped, so getRewards sits at 20, and any field 19 on the wire is kept in
    /// extensionObject rather than mapped to a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name=@"getRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> getRewards
    {
      get { return _getRewards; }
    }
    
    /// <summary>
    /// Every int field from protectedTime (tag 21) through quality (tag 29) follows the same rule:
    /// absent reads as 0, and its Specified flag separates that from a stored 0.
    /// </summary>
    private int? _protectedTime = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"protectedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int protectedTime
    {
      get { return _protectedTime ?? default(int); }
      set { _protectedTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool protectedTimeSpecified
    {
      get { return _protectedTime != null; }
      set { if (value == (_protectedTime == null)) _protectedTime = value ? this.protectedTime : (int?)null; }
    }
    
    private int? _sp = null;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sp
    {
      get { return _sp ?? default(int); }
      set { _sp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spSpecified
    {
      get { return _sp != null; }
      set { if (value == (_sp == null)) _sp = value ? this.sp : (int?)null; }
    }
    
    private int? _gold = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _power = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int power
    {
      get { return _power ?? default(int); }
      set { _power = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool powerSpecified
    {
      get { return _power != null; }
      set { if (value == (_power == null)) _power = value ? this.power : (int?)null; }
    }
    
    private int? _mojo = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"mojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mojo
    {
      get { return _mojo ?? default(int); }
      set { _mojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mojoSpecified
    {
      get { return _mojo != null; }
      set { if (value == (_mojo == null)) _mojo = value ? this.mojo : (int?)null; }
    }
    
    private int? _showId = null;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"showId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showId
    {
      get { return _showId ?? default(int); }
      set { _showId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showIdSpecified
    {
      get { return _showId != null; }
      set { if (value == (_showId == null)) _showId = value ? this.showId : (int?)null; }
    }
    
    private int? _buyPrice = null;
    /// <summary>
    /// buyPrice is a single int while sellPrice is a list of PBConfReward, so the two are read in
    /// different shapes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"buyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _exp = null;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp ?? default(int); }
      set { _exp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expSpecified
    {
      get { return _exp != null; }
      set { if (value == (_exp == null)) _exp = value ? this.exp : (int?)null; }
    }
    
    private int? _quality = null;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Values run 1 to 16, plus 99, with no 0, so default(PBConfItemType) is 0, which matches no
    /// named member. The ProtoEnum Value entries fix the numbers used whenever this enum is
    /// serialized, so they must stay in step with the C# values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBConfItemType")]
    public enum PBConfItemType
    {
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"Common")]
      Common = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"WeaponHand")]
      WeaponHand = 2,
      [global::ProtoBuf.ProtoEnum(Value=3, Name=@"WeaponRange")]
      WeaponRange = 3,
      [global::ProtoBuf.ProtoEnum(Value=4, Name=@"ArmorSuit")]
      ArmorSuit = 4,
      [global::ProtoBuf.ProtoEnum(Value=5, Name=@"ArmorMask")]
      ArmorMask = 5,
      [global::ProtoBuf.ProtoEnum(Value=6, Name=@"ArmorGloves")]
      ArmorGloves = 6,
      [global::ProtoBuf.ProtoEnum(Value=7, Name=@"ArmorShoes")]
      ArmorShoes = 7,
      [global::ProtoBuf.ProtoEnum(Value=8, Name=@"AccessoryRing")]
      AccessoryRing = 8,
      [global::ProtoBuf.ProtoEnum(Value=9, Name=@"AccessoryNecklace")]
      AccessoryNecklace = 9,
      [global::ProtoBuf.ProtoEnum(Value=10, Name=@"Herbs")]
      Herbs = 10,
      [global::ProtoBuf.ProtoEnum(Value=11, Name=@"Bag")]
      Bag = 11,
      [global::ProtoBuf.ProtoEnum(Value=12, Name=@"Deck")]
      Deck = 12,
      [global::ProtoBuf.ProtoEnum(Value=13, Name=@"Package")]
      Package = 13,
      [global::ProtoBuf.ProtoEnum(Value=14, Name=@"Altar")]
      Altar = 14,
      [global::ProtoBuf.ProtoEnum(Value=15, Name=@"Treasure")]
      Treasure = 15,
      [global::ProtoBuf.ProtoEnum(Value=16, Name=@"BagSkin")]
      BagSkin = 16,
      /// <summary>
      /// Unknown is 99, leaving 17 to 98 unused between it and BagSkin.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Value=99, Name=@"Unknown")]
      Unknown = 99
    }
    
    /// <summary>
    /// Created lazily. It holds fields read from the wire whose tags this class does not declare,
    /// such as 2 or 19, so they are written back out when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference. With
    /// createIfMissing false it returns the current store, which is null until something has been
    /// kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
