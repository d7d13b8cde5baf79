/*
 * Defines one artifact record for protobuf-net: optional integers and strings, each backed by a
 * nullable field with a Specified flag, plus five repeated fields. Two of those lists nest other
 * records, PBArtifactLevelConf in levelConfMap and PBArtifactSynthesisConf in synConf, so reading
 * an artifact also builds those child objects. The nested PBArtifactType enum names a set of
 * numbers, though the type property itself is a plain int. Tags identify fields on the wire, so
 * changing a number breaks reading of data written earlier.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBArtifactConf")]
  public class PBArtifactConf : global::ProtoBuf.IExtensible
  {
    public PBArtifactConf() {}
    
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
    
    private string _nameId = null;
    /// <summary>
    /// nameId takes tag 3; tags need not be consecutive, and a field read under a tag no member
    /// claims lands in the extension store.
    /// </summary>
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
      // Returns "" while unset, so callers never receive null from this getter; assigning null
      // through the setter makes icon absent again.
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      // Setting true on an absent icon records "" as present, so it is then written as an empty
      // string rather than left out.
      set { if (value == (_icon == null)) _icon = value ? this.icon : null; }
    }
    
    private int? _quality = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _absorbXp = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"absorbXp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int absorbXp
    {
      get { return _absorbXp ?? default(int); }
      set { _absorbXp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool absorbXpSpecified
    {
      get { return _absorbXp != null; }
      set { if (value == (_absorbXp == null)) _absorbXp = value ? this.absorbXp : (int?)null; }
    }
    
    private int? _showLevel = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"showLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showLevel
    {
      get { return _showLevel ?? default(int); }
      set { _showLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showLevelSpecified
    {
      get { return _showLevel != null; }
      set { if (value == (_showLevel == null)) _showLevel = value ? this.showLevel : (int?)null; }
    }
    
    private string _info = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    /// <summary>
    /// Tag 9 is repeated: each int is written as its own varint entry in list order, reading
    /// appends to the existing list, and duplicates are kept as they come.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _synthesisFragments = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"synthesisFragments", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> synthesisFragments
    {
      get { return _synthesisFragments; }
    }
    
    /// <summary>
    /// levelConfMap is a List of PBArtifactLevelConf, so entries keep wire order and nothing here
    /// stops two entries from sharing the same level; finding an entry by level is left to the
    /// caller.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBArtifactLevelConf> _levelConfMap = new global::System.Collections.Generic.List<PBArtifactLevelConf>();
    [global::ProtoBuf.ProtoMember(10, Name=@"levelConfMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBArtifactLevelConf> levelConfMap
    {
      get { return _levelConfMap; }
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
    
    /// <summary>
    /// Each PBArtifactSynthesisConf entry pairs a gid with a count; the list is written one message
    /// per entry, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBArtifactSynthesisConf> _synConf = new global::System.Collections.Generic.List<PBArtifactSynthesisConf>();
    [global::ProtoBuf.ProtoMember(12, Name=@"synConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBArtifactSynthesisConf> synConf
    {
      get { return _synConf; }
    }
    
    private int? _type = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// flopGuideInstance and flopGuideDifficuty are separate lists, and nothing here keeps their
    /// lengths equal or pairs their elements by index.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideInstance = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"flopGuideInstance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideInstance
    {
      get { return _flopGuideInstance; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _flopGuideDifficuty = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"flopGuideDifficuty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideDifficuty
    {
      get { return _flopGuideDifficuty; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _makeUpArts = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(16, Name=@"makeUpArts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> makeUpArts
    {
      get { return _makeUpArts; }
    }
    
    /// <summary>
    /// Values are declared with ProtoEnum and start at 0 with ARTIFACT_NORMAL. No property in this
    /// class is typed as this enum, so type carries any int and converting it is up to the caller.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBArtifactType")]
    public enum PBArtifactType
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"ARTIFACT_NORMAL")]
      ARTIFACT_NORMAL = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"CLOTHING")]
      CLOTHING = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"RING")]
      RING = 2,
      [global::ProtoBuf.ProtoEnum(Value=3, Name=@"SHOES")]
      SHOES = 3
    }
    
    /// <summary>
    /// Keeps fields from unrecognised tags read by protobuf-net so they can be written back out;
    /// the explicit interface method below creates it on demand when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
