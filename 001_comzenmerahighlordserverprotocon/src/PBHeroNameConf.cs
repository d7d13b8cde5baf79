/*
 * Describes a protobuf-net message holding a nameId, a gid, an isHero flag and two string lists.
 * The three scalars are optional, with presence tracked through nullable fields and Specified
 * properties. The lists always exist and are filled in place by the deserializer. Fields whose
 * numbers the class does not map are kept in the extension object when a message is read.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroNameConf")]
  public class PBHeroNameConf : global::ProtoBuf.IExtensible
  {
    public PBHeroNameConf() {}
    
    /// <summary>
    /// Stored as a 64-bit value. TwosComplement writes it as a plain varint, so a negative id takes
    /// ten bytes on the wire.
    /// </summary>
    private long? _nameId = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nameId
    {
      get { return _nameId ?? default(long); }
      set { _nameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameIdSpecified
    {
      get { return _nameId != null; }
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : (long?)null; }
    }
    
    private int? _gid = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private bool? _isHero = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isHero
    {
      get { return _isHero ?? default(bool); }
      set { _isHero = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isHeroSpecified
    {
      get { return _isHero != null; }
      // Setting true on an unset flag stores false, the bool default, so isHero then reads false
      // but counts as present.
      set { if (value == (_isHero == null)) _isHero = value ? this.isHero : (bool?)null; }
    }
    
    /// <summary>
    /// Readonly and without a setter, so callers and the deserializer both add to this same list.
    /// Reading more data into an existing instance appends to what the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _firstNameList = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"firstNameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> firstNameList
    {
      get { return _firstNameList; }
    }
    
    private readonly global::System.Collections.Generic.List<string> _secondNameList = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"secondNameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> secondNameList
    {
      get { return _secondNameList; }
    }
    
    /// <summary>
    /// protobuf-net creates this lazily to keep unmapped fields, so they survive a read and
    /// rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
