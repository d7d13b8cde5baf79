/*
 * Carries one soul-fragment configuration record as a protobuf-net message that mixes optional
 * ints, optional strings and two repeated int lists. Each optional member marks absence with a
 * null backing field and exposes a default through its plain property. Its ...Specified property
 * reports or toggles presence and tells protobuf-net whether to write the member. The lists exist
 * from construction, and tags the class does not declare are kept in the extension object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSoulFragmentConf")]
  public class PBSoulFragmentConf : global::ProtoBuf.IExtensible
  {
    public PBSoulFragmentConf() {}
    
    /// <summary>
    /// Unset reads 0, so a gid of 0 and a missing gid look the same unless gidSpecified is checked.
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
    /// Tag 2 is not declared by any member, so data under that tag goes to the extension object.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameId
    {
      // The getter returns an empty string rather than null when the field is unset, so nameId
      // never yields null. Absence shows only through nameIdSpecified.
      get { return _nameId ?? ""; }
      set { _nameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameIdSpecified
    {
      get { return _nameId != null; }
      // From unset, nameIdSpecified = true stores this.nameId, which is the empty string, so an
      // empty string is then written. Setting the flag to false clears the field back to null.
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      // Same null-backed string pattern as nameId: callers never see null, and iconSpecified tells
      // absent from present.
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
    /// <summary>
    /// quality, recruitHeroId, recruitCost, altar and gold are independent optional ints. Nothing
    /// in this class relates their values.
    /// </summary>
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
    
    private int? _recruitHeroId = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"recruitHeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recruitHeroId
    {
      get { return _recruitHeroId ?? default(int); }
      set { _recruitHeroId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool recruitHeroIdSpecified
    {
      get { return _recruitHeroId != null; }
      set { if (value == (_recruitHeroId == null)) _recruitHeroId = value ? this.recruitHeroId : (int?)null; }
    }
    
    private int? _recruitCost = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"recruitCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recruitCost
    {
      get { return _recruitCost ?? default(int); }
      set { _recruitCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool recruitCostSpecified
    {
      get { return _recruitCost != null; }
      set { if (value == (_recruitCost == null)) _recruitCost = value ? this.recruitCost : (int?)null; }
    }
    
    private int? _altar = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"altar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _gold = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// showType and getType are plain ints rather than enums, so any integer round-trips unchecked.
    /// </summary>
    private int? _showType = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"showType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showType
    {
      get { return _showType ?? default(int); }
      set { _showType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showTypeSpecified
    {
      get { return _showType != null; }
      set { if (value == (_showType == null)) _showType = value ? this.showType : (int?)null; }
    }
    
    private int? _getType = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Both lists are readonly, never null and have no setter. Deserializing into an existing
    /// instance appends to the list instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideInstance = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(12, Name=@"flopGuideInstance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideInstance
    {
      get { return _flopGuideInstance; }
    }
    
    /// <summary>
    /// Nothing here keeps this list the same length as flopGuideInstance. Each is its own repeated
    /// field under its own tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideDifficuty = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(13, Name=@"flopGuideDifficuty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideDifficuty
    {
      get { return _flopGuideDifficuty; }
    }
    
    private string _desc = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      // Unset reads as an empty string. descSpecified tells absent from an explicitly empty
      // description.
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
    
    /// <summary>
    /// Unknown tags decoded into this message are stored here, built lazily when createIfMissing is
    /// true, so they survive a decode followed by an encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
