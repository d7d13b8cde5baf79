/*
 * Defines a protobuf-net message of nine optional fields, seven ints and two strings, at tags 1 to
 * 9. Each sits behind a backing field that can be null, and the public property hides absence
 * behind 0 or "" while a Specified property exposes it. protobuf-net honours the Specified
 * convention when encoding, so an object built in code writes only the fields that were assigned.
 * Unrecognised tags are kept through the IExtensible implementation at the end.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroArtifactConf")]
  public class PBHeroArtifactConf : global::ProtoBuf.IExtensible
  {
    public PBHeroArtifactConf() {}
    
    /// <summary>
    /// The ints at tags 1 to 5, and those at 8 and 9, never throw on read and yield 0 when unset.
    /// So 0 cannot double as a valid key without also checking the matching Specified flag.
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
      // For example, gid = 7 followed by gidSpecified = true changes nothing because the field is
      // already present, while gidSpecified = false after that drops the 7.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    private int? _heroId = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroId
    {
      get { return _heroId ?? default(int); }
      set { _heroId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroIdSpecified
    {
      get { return _heroId != null; }
      set { if (value == (_heroId == null)) _heroId = value ? this.heroId : (int?)null; }
    }
    
    private int? _itemId = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId ?? default(int); }
      set { _itemId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemIdSpecified
    {
      get { return _itemId != null; }
      set { if (value == (_itemId == null)) _itemId = value ? this.itemId : (int?)null; }
    }
    
    private int? _heroSkillId = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"heroSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroSkillId
    {
      get { return _heroSkillId ?? default(int); }
      set { _heroSkillId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroSkillIdSpecified
    {
      get { return _heroSkillId != null; }
      set { if (value == (_heroSkillId == null)) _heroSkillId = value ? this.heroSkillId : (int?)null; }
    }
    
    private int? _itemSkillId = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemSkillId
    {
      get { return _itemSkillId ?? default(int); }
      set { _itemSkillId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemSkillIdSpecified
    {
      get { return _itemSkillId != null; }
      set { if (value == (_itemSkillId == null)) _itemSkillId = value ? this.itemSkillId : (int?)null; }
    }
    
    /// <summary>
    /// Strings are encoded length-prefixed as UTF-8. Null means absent, while "" is a present field
    /// of length zero.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameId
    {
      get { return _nameId ?? ""; }
      // Passing null here is the other way to clear the field, besides nameIdSpecified = false.
      set { _nameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameIdSpecified
    {
      get { return _nameId != null; }
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    /// <summary>
    /// The property name is used as spelled, including in the contract Name. The wire itself
    /// carries only tag 7.
    /// </summary>
    private string _discriptionId = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"discriptionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string discriptionId
    {
      get { return _discriptionId ?? ""; }
      set { _discriptionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool discriptionIdSpecified
    {
      get { return _discriptionId != null; }
      // Enabling presence on an absent string stores the getter's "", and disabling it discards
      // the current text.
      set { if (value == (_discriptionId == null)) _discriptionId = value ? this.discriptionId : null; }
    }
    
    private int? _itemExtraPassiveSkillId = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"itemExtraPassiveSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemExtraPassiveSkillId
    {
      get { return _itemExtraPassiveSkillId ?? default(int); }
      set { _itemExtraPassiveSkillId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemExtraPassiveSkillIdSpecified
    {
      get { return _itemExtraPassiveSkillId != null; }
      set { if (value == (_itemExtraPassiveSkillId == null)) _itemExtraPassiveSkillId = value ? this.itemExtraPassiveSkillId : (int?)null; }
    }
    
    /// <summary>
    /// TwosComplement allows negative values but makes them costly: each takes ten bytes on the
    /// wire because int32 is sign-extended to 64 bits.
    /// </summary>
    private int? _powerRank = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"powerRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the lazily created store for unknown fields. With createIfMissing false and nothing
    /// stored, the reference it passes back is still null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
