/*
 * Holds one artifact fragment record for protobuf-net: gid at tag 1, then optional integers and
 * strings at tags 3 to 14, including two repeated int lists. Each optional value sits in a
 * nullable field, reads as 0 or "" while absent, and has a Specified flag to report or toggle
 * presence. synthesisArtifactGid is a plain int, so matching it against a PBArtifactConf gid
 * happens outside this class. The nested PBArtifactFragmentType enum numbers its members from 1
 * and has no member for 0.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBArtifactFragmentConf")]
  public class PBArtifactFragmentConf : global::ProtoBuf.IExtensible
  {
    public PBArtifactFragmentConf() {}
    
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
    
    private string _desc = null;
    /// <summary>
    /// desc starts at tag 3, so tag 2 belongs to no member here; a value read under it is kept in
    /// the extension store instead of any property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      // Null becomes "" on read, so a caller comparing desc to the empty string cannot tell absent
      // from empty; descSpecified can.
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
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private int? _synthesisArtifactGid = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"synthesisArtifactGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int synthesisArtifactGid
    {
      get { return _synthesisArtifactGid ?? default(int); }
      set { _synthesisArtifactGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool synthesisArtifactGidSpecified
    {
      get { return _synthesisArtifactGid != null; }
      // Example: on a new fragment synthesisArtifactGid reads 0 and the flag false; setting the
      // flag true stores 0 as present, so the serializer now writes tag 6 with value 0.
      set { if (value == (_synthesisArtifactGid == null)) _synthesisArtifactGid = value ? this.synthesisArtifactGid : (int?)null; }
    }
    
    private int? _order = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int order
    {
      get { return _order ?? default(int); }
      set { _order = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool orderSpecified
    {
      get { return _order != null; }
      set { if (value == (_order == null)) _order = value ? this.order : (int?)null; }
    }
    
    private int? _showList = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"showList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showList
    {
      get { return _showList ?? default(int); }
      set { _showList = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showListSpecified
    {
      get { return _showList != null; }
      set { if (value == (_showList == null)) _showList = value ? this.showList : (int?)null; }
    }
    
    private string _textId = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"textId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string textId
    {
      // Same null-to-"" rule as the other strings; textId and nameId are independent fields with
      // no link checked here.
      get { return _textId ?? ""; }
      set { _textId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool textIdSpecified
    {
      get { return _textId != null; }
      set { if (value == (_textId == null)) _textId = value ? this.textId : null; }
    }
    
    private int? _cutId = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"cutId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cutId
    {
      get { return _cutId ?? default(int); }
      set { _cutId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cutIdSpecified
    {
      get { return _cutId != null; }
      set { if (value == (_cutId == null)) _cutId = value ? this.cutId : (int?)null; }
    }
    
    private int? _type = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Tag 12 here but tag 14 for the same-named list in PBArtifactConf: each class keeps its own
    /// numbering, so the two are not interchangeable on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideInstance = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(12, Name=@"flopGuideInstance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideInstance
    {
      get { return _flopGuideInstance; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _flopGuideDifficuty = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(13, Name=@"flopGuideDifficuty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideDifficuty
    {
      get { return _flopGuideDifficuty; }
    }
    
    /// <summary>
    /// getType is an ordinary int property, unrelated to Object.GetType; a call written getType()
    /// will not compile against it, while GetType() still returns the runtime type.
    /// </summary>
    private int? _getType = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// protobuf-net writes this enum as a varint. Because no member is 0, the default of an
    /// unassigned variable of this enum type matches none of the listed names, and the type
    /// property, being a plain int, can hold values outside 1 to 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBArtifactFragmentType")]
    public enum PBArtifactFragmentType
    {
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"WEAPON_FRAGMENT")]
      WEAPON_FRAGMENT = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"CLOTHING_FRAGMENT")]
      CLOTHING_FRAGMENT = 2,
      [global::ProtoBuf.ProtoEnum(Value=3, Name=@"RING_FRAGMENT")]
      RING_FRAGMENT = 3,
      [global::ProtoBuf.ProtoEnum(Value=4, Name=@"SHOES_FRAGMENT")]
      SHOES_FRAGMENT = 4
    }
    
    /// <summary>
    /// Starts null and is filled on demand through GetExtensionObject; fields read under unknown
    /// tags are held here for later writing.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
