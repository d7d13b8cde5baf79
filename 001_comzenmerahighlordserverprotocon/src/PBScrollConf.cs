/*
 * Describes one scroll configuration record as a protobuf-net contract. Each scalar field sits in
 * a nullable backing field, so the message can tell a field that was never set from one set to its
 * default. The value property falls back to 0 or an empty string when the field is unset, and a
 * matching XxxSpecified property reports or toggles presence. Repeated fields are read-only lists
 * that the serializer fills in place. A nested contract is the element type of the synthesis
 * material list, and both classes keep an extension object so that fields with no matching member
 * survive a read followed by a write.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  /// <summary>
  /// The ProtoMember numbers below are each field's identity on the wire. A property can be renamed
  /// freely, but changing or reusing a number makes data written earlier decode into the wrong
  /// member or be set aside as unknown.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBScrollConf")]
  public class PBScrollConf : global::ProtoBuf.IExtensible
  {
    public PBScrollConf() {}
    
    /// <summary>
    /// Null marks the field as absent. Any assigned value, 0 included, makes gidSpecified true, and
    /// protobuf-net checks that property to decide whether to write the field.
    /// </summary>
    private int? _gid = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      // An unset gid reads as 0, exactly like an explicit 0, so code that must tell the two apart
      // has to test gidSpecified instead.
      get { return _gid ?? default(int); }
      set { _gid = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this presence flag from becoming its own XML element, and Browsable(false)
    /// hides it from property grids; it exists for serializers and presence checks, not as data.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      // Toggles presence only on a real change. Setting true while unset stores the current getter
      // value, 0, so the field becomes present. Setting false while set clears it to null. Setting
      // true while set, or false while unset, leaves it untouched, so an existing value is never
      // overwritten.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    /// <summary>
    /// The list has no setter, so deserialization adds decoded entries to this same instance;
    /// reading into an object that already holds entries appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBScrollConf.PBScrollConfSynthesisConf> _synthesisMaterialMap = new global::System.Collections.Generic.List<PBScrollConf.PBScrollConfSynthesisConf>();
    /// <summary>
    /// DataFormat.Default on a message element type writes each entry as its own length-delimited
    /// nested PBScrollConfSynthesisConf under field 2, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"synthesisMaterialMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBScrollConf.PBScrollConfSynthesisConf> synthesisMaterialMap
    {
      get { return _synthesisMaterialMap; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _materialGids = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// TwosComplement writes each int as a plain varint, so small non-negative ids take one or two
    /// bytes while any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"materialGids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> materialGids
    {
      get { return _materialGids; }
    }
    
    /// <summary>
    /// Strings follow the same presence rule: null is absent, while an explicit empty string counts
    /// as present and is written.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // Setting true on an unset nameId stores the getter's fallback, an empty string, so the
      // field becomes present with empty text.
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private string _info = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string info
    {
      get { return _info ?? ""; }
      set { _info = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool infoSpecified
    {
      get { return _info != null; }
      set { if (value == (_info == null)) _info = value ? this.info : null; }
    }
    
    private int? _quality = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _value = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value
    {
      get { return _value ?? default(int); }
      // Inside this setter, value is the incoming int, so this assigns the argument; the property
      // named value is reached through this.value, as the presence setter below does.
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valueSpecified
    {
      get { return _value != null; }
      // Here value is the bool argument of the presence setter while this.value is the int
      // property, so the trace matches gidSpecified: true on an unset field stores 0.
      set { if (value == (_value == null)) _value = value ? this.value : (int?)null; }
    }
    
    private int? _sellPrice = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sellPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _buyPrice = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"buyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _showLv = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"showLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showLv
    {
      get { return _showLv ?? default(int); }
      set { _showLv = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showLvSpecified
    {
      get { return _showLv != null; }
      set { if (value == (_showLv == null)) _showLv = value ? this.showLv : (int?)null; }
    }
    
    /// <summary>
    /// flopGuideInstance and flopGuideDifficuty are separate repeated fields; nothing in this class
    /// keeps their lengths equal or pairs their entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideInstance = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(13, Name=@"flopGuideInstance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideInstance
    {
      get { return _flopGuideInstance; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _flopGuideDifficuty = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"flopGuideDifficuty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideDifficuty
    {
      get { return _flopGuideDifficuty; }
    }
    
    private int? _getType = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _synthesisArt = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"synthesisArt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int synthesisArt
    {
      get { return _synthesisArt ?? default(int); }
      set { _synthesisArt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool synthesisArtSpecified
    {
      get { return _synthesisArt != null; }
      set { if (value == (_synthesisArt == null)) _synthesisArt = value ? this.synthesisArt : (int?)null; }
    }
    
    /// <summary>
    /// Element type of synthesisMaterialMap: one gid and count pair per entry. It uses the same
    /// nullable-backing and presence pattern as the outer class, with its own field numbers
    /// starting again at 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBScrollConfSynthesisConf")]
    public class PBScrollConfSynthesisConf : global::ProtoBuf.IExtensible
    {
      public PBScrollConfSynthesisConf() {}
      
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
      
      private int? _count = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int count
      {
        get { return _count ?? default(int); }
        set { _count = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool countSpecified
      {
        get { return _count != null; }
        set { if (value == (_count == null)) _count = value ? this.count : (int?)null; }
      }
      
      /// <summary>
      /// Holds field data that matched no ProtoMember on read. protobuf-net creates it on demand
      /// when createIfMissing is true, so unknown fields are written back out on the next
      /// serialize.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same unknown-field store for the outer message, kept separate from each nested entry's own
    /// store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
