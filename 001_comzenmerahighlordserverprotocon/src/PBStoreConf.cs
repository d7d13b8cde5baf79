/*
 * Defines a protobuf-net message contract for one record in protobuf wire format, with optional
 * scalar fields, one repeated list of PBConfReward messages and a nested enum. Each scalar lives
 * in a nullable backing field, so "never set" and "set to the default" are different states. The
 * public getter hides that difference by returning 0, false or an empty string, and a paired
 * Specified property reports and switches presence. protobuf-net checks those Specified properties
 * when serializing, so only present fields are written. Tags the contract does not declare are
 * kept in the extension object and survive a read-write round trip.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBStoreConf")]
  public class PBStoreConf : global::ProtoBuf.IExtensible
  {
    public PBStoreConf() {}
    
    /// <summary>
    /// Null means the field was absent from the input or never assigned; any assignment through
    /// itemGid, including 0, makes it present.
    /// </summary>
    private int? _itemGid = null;
    /// <summary>
    /// Tag 1 is the field's identity on the wire, so changing the number breaks compatibility with
    /// data already encoded. TwosComplement writes a plain varint, so a negative value costs ten
    /// bytes instead of being zigzag-encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemGid
    {
      get { return _itemGid ?? default(int); }
      set { _itemGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemGidSpecified
    {
      get { return _itemGid != null; }
      // Acts only when the requested state differs from the current one. On a fresh instance,
      // setting true stores this.itemGid, which is 0, so the field becomes present with value 0
      // and gets written. Setting false on a present field resets it to null. Setting true when it
      // is already present leaves the stored value untouched.
      set { if (value == (_itemGid == null)) _itemGid = value ? this.itemGid : (int?)null; }
    }
    
    private int? _goodsLevel = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodsLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goodsLevel
    {
      get { return _goodsLevel ?? default(int); }
      set { _goodsLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goodsLevelSpecified
    {
      get { return _goodsLevel != null; }
      set { if (value == (_goodsLevel == null)) _goodsLevel = value ? this.goodsLevel : (int?)null; }
    }
    
    private string _goodsName = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goodsName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string goodsName
    {
      // An absent name reads as an empty string, the same as an explicitly sent empty string; only
      // goodsNameSpecified tells the two apart.
      get { return _goodsName ?? ""; }
      set { _goodsName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goodsNameSpecified
    {
      get { return _goodsName != null; }
      set { if (value == (_goodsName == null)) _goodsName = value ? this.goodsName : null; }
    }
    
    private int? _buyerLevel = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyerLevel
    {
      get { return _buyerLevel ?? default(int); }
      set { _buyerLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buyerLevelSpecified
    {
      get { return _buyerLevel != null; }
      set { if (value == (_buyerLevel == null)) _buyerLevel = value ? this.buyerLevel : (int?)null; }
    }
    
    private bool? _display = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"display", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool display
    {
      // Absent reads as false; check displaySpecified to tell an explicit false from an absent
      // value.
      get { return _display ?? default(bool); }
      set { _display = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool displaySpecified
    {
      get { return _display != null; }
      set { if (value == (_display == null)) _display = value ? this.display : (bool?)null; }
    }
    
    /// <summary>
    /// Readonly and created up front, so the list is never null and has no setter. Deserialization
    /// appends each tag-6 element to this same instance, and callers add or clear items in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _buyCosts = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(6, Name=@"buyCosts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> buyCosts
    {
      get { return _buyCosts; }
    }
    
    private int? _dailyQuantity = null;
    /// <summary>
    /// Tag 8 follows tag 6; decoding matches fields by number, not position, so the gap causes no
    /// misalignment.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dailyQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyQuantity
    {
      get { return _dailyQuantity ?? default(int); }
      set { _dailyQuantity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dailyQuantitySpecified
    {
      get { return _dailyQuantity != null; }
      set { if (value == (_dailyQuantity == null)) _dailyQuantity = value ? this.dailyQuantity : (int?)null; }
    }
    
    private int? _addPrice = null;
    /// <summary>
    /// Same nullable pattern at tag 14; reads as 0 when absent, and addPriceSpecified distinguishes
    /// that from an explicit 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"addPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addPrice
    {
      get { return _addPrice ?? default(int); }
      set { _addPrice = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addPriceSpecified
    {
      get { return _addPrice != null; }
      set { if (value == (_addPrice == null)) _addPrice = value ? this.addPrice : (int?)null; }
    }
    
    private int? _showOrder = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"showOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showOrder
    {
      get { return _showOrder ?? default(int); }
      set { _showOrder = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showOrderSpecified
    {
      get { return _showOrder != null; }
      set { if (value == (_showOrder == null)) _showOrder = value ? this.showOrder : (int?)null; }
    }
    
    /// <summary>
    /// Each member is written as its Value number; neither member is 0, so
    /// default(PBConfStorePageType) has no named member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBConfStorePageType")]
    public enum PBConfStorePageType
    {
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"CSPT_SHOP")]
      CSPT_SHOP = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"CSPT_GLORYSHOP")]
      CSPT_GLORYSHOP = 2
    }
    
    /// <summary>
    /// Created lazily by GetExtensionObject only when createIfMissing is true, so it can stay null
    /// for messages that carried no unknown tags.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
