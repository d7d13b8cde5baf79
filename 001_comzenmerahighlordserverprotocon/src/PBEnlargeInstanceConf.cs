/*
 * Holds one protobuf-net message whose first four integer fields are marked required and stored as
 * plain ints, while the rest follow the optional pattern of nullable backing fields with
 * *Specified companions. Required members carry no presence flag, so 0 is both their starting
 * value and a legitimate value, and they are written on every serialize. The optional scene, fog
 * and id fields are independent of one another: any subset may be present, and unset ones read as
 * 0, 0f or "". A repeated integer list is owned by the instance and filled in place.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEnlargeInstanceConf")]
  public class PBEnlargeInstanceConf : global::ProtoBuf.IExtensible
  {
    public PBEnlargeInstanceConf() {}
    
    /// <summary>
    /// IsRequired = true makes protobuf-net write this tag even when the value is 0; with no
    /// nullable backing there is no cityLevelSpecified, so code cannot tell a decoded 0 from a
    /// field never set.
    /// </summary>
    private int _cityLevel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cityLevel
    {
      get { return _cityLevel; }
      set { _cityLevel = value; }
    }
    
    private int _levelIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelIndex
    {
      get { return _levelIndex; }
      set { _levelIndex = value; }
    }
    
    /// <summary>
    /// Like the other required members, a new instance holds 0 here until something assigns it, and
    /// that 0 is what gets written if nothing does.
    /// </summary>
    private int _minUserLevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"minUserLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minUserLevel
    {
      get { return _minUserLevel; }
      set { _minUserLevel = value; }
    }
    
    private int _wallHp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"wallHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wallHp
    {
      get { return _wallHp; }
      set { _wallHp = value; }
    }
    
    /// <summary>
    /// First optional member: from here on, a null backing field means absent, and such fields are
    /// left out on write.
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
      // Turning this on for an absent name stores "" and marks it present, turning it off sets
      // null, and asking for the state it already has leaves the value alone.
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private string _descriptionId = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"descriptionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descriptionId
    {
      get { return _descriptionId ?? ""; }
      set { _descriptionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descriptionIdSpecified
    {
      get { return _descriptionId != null; }
      set { if (value == (_descriptionId == null)) _descriptionId = value ? this.descriptionId : null; }
    }
    
    private int? _mapMasterId = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mapMasterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mapMasterId
    {
      get { return _mapMasterId ?? default(int); }
      set { _mapMasterId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mapMasterIdSpecified
    {
      get { return _mapMasterId != null; }
      set { if (value == (_mapMasterId == null)) _mapMasterId = value ? this.mapMasterId : (int?)null; }
    }
    
    private int? _uiMasterId = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"uiMasterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uiMasterId
    {
      get { return _uiMasterId ?? default(int); }
      set { _uiMasterId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uiMasterIdSpecified
    {
      get { return _uiMasterId != null; }
      set { if (value == (_uiMasterId == null)) _uiMasterId = value ? this.uiMasterId : (int?)null; }
    }
    
    /// <summary>
    /// Encoding uses tag 9 only, so this property's text name affects no bytes on the wire; the tag
    /// number is what must stay fixed for stored data to decode.
    /// </summary>
    private string _sucessHintID = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sucessHintID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sucessHintID
    {
      get { return _sucessHintID ?? ""; }
      set { _sucessHintID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sucessHintIDSpecified
    {
      get { return _sucessHintID != null; }
      set { if (value == (_sucessHintID == null)) _sucessHintID = value ? this.sucessHintID : null; }
    }
    
    private int? _heroExp = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"heroExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroExp
    {
      get { return _heroExp ?? default(int); }
      set { _heroExp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroExpSpecified
    {
      get { return _heroExp != null; }
      set { if (value == (_heroExp == null)) _heroExp = value ? this.heroExp : (int?)null; }
    }
    
    private string _scene = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string scene
    {
      get { return _scene ?? ""; }
      set { _scene = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sceneSpecified
    {
      get { return _scene != null; }
      set { if (value == (_scene == null)) _scene = value ? this.scene : null; }
    }
    
    private int? _sceneColor = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sceneColor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneColor
    {
      get { return _sceneColor ?? default(int); }
      set { _sceneColor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sceneColorSpecified
    {
      get { return _sceneColor != null; }
      set { if (value == (_sceneColor == null)) _sceneColor = value ? this.sceneColor : (int?)null; }
    }
    
    /// <summary>
    /// sceneColor and sceneDirection are separate optional ints; an unset one reads as 0, so code
    /// that treats 0 as a real color or direction must check its *Specified flag.
    /// </summary>
    private int? _sceneDirection = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"sceneDirection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneDirection
    {
      get { return _sceneDirection ?? default(int); }
      set { _sceneDirection = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sceneDirectionSpecified
    {
      get { return _sceneDirection != null; }
      set { if (value == (_sceneDirection == null)) _sceneDirection = value ? this.sceneDirection : (int?)null; }
    }
    
    /// <summary>
    /// Repeated, unpacked integers: each element gets its own tag 14 on the wire, order is kept as
    /// stored, and an empty list writes nothing. The list cannot be replaced, only changed through
    /// Add, Clear and similar calls.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _fogColors = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"fogColors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fogColors
    {
      get { return _fogColors; }
    }
    
    /// <summary>
    /// Four-byte fixed floats. fogStart and fogEnd are independent, and no code here checks that
    /// one is below the other, so an unset fogEnd reads 0f even when fogStart is set.
    /// </summary>
    private float? _fogStart = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"fogStart", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fogStart
    {
      get { return _fogStart ?? default(float); }
      set { _fogStart = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fogStartSpecified
    {
      get { return _fogStart != null; }
      set { if (value == (_fogStart == null)) _fogStart = value ? this.fogStart : (float?)null; }
    }
    
    private float? _fogEnd = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"fogEnd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fogEnd
    {
      get { return _fogEnd ?? default(float); }
      set { _fogEnd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fogEndSpecified
    {
      get { return _fogEnd != null; }
      // Clearing and then re-enabling presence loses the old value: 12.5f is set, false makes it
      // null, then true stores 0f.
      set { if (value == (_fogEnd == null)) _fogEnd = value ? this.fogEnd : (float?)null; }
    }
    
    /// <summary>
    /// Null until protobuf-net needs it; it then keeps fields under any tag not declared here, so a
    /// round trip through this class preserves them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
