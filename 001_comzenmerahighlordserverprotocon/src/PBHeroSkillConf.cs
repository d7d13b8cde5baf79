/*
 * Carries per-gid skill settings as a protobuf-net message: optional int32 scalars for gid,
 * skill0, skill0Lv and maxStar, plus two repeated int32 lists. Each scalar reads 0 when absent,
 * and its Specified property tells absence from a real 0. The lists are created with the object,
 * so they are never null, and an absent field leaves them empty.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroSkillConf")]
  public class PBHeroSkillConf : global::ProtoBuf.IExtensible
  {
    public PBHeroSkillConf() {}
    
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
      // Toggling presence on keeps the current value, which for an unset field is 0. Toggling it
      // off discards whatever gid held.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    private int? _skill0 = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skill0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill0
    {
      get { return _skill0 ?? default(int); }
      set { _skill0 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill0Specified
    {
      get { return _skill0 != null; }
      set { if (value == (_skill0 == null)) _skill0 = value ? this.skill0 : (int?)null; }
    }
    
    private int? _skill0Lv = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill0Lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill0Lv
    {
      get { return _skill0Lv ?? default(int); }
      set { _skill0Lv = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill0LvSpecified
    {
      get { return _skill0Lv != null; }
      set { if (value == (_skill0Lv == null)) _skill0Lv = value ? this.skill0Lv : (int?)null; }
    }
    
    private int? _maxStar = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxStar
    {
      get { return _maxStar ?? default(int); }
      set { _maxStar = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxStarSpecified
    {
      get { return _maxStar != null; }
      set { if (value == (_maxStar == null)) _maxStar = value ? this.maxStar : (int?)null; }
    }
    
    /// <summary>
    /// Uses wire tag 14, not 5, so tags 5 to 13 are unused here. The tag, not the name, identifies
    /// the field in encoded data, so changing it would stop data already written from being read
    /// into this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _passiveSkill = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"passiveSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> passiveSkill
    {
      get { return _passiveSkill; }
    }
    
    /// <summary>
    /// IsPacked is not set, so each element is written with its own tag. List order is kept on the
    /// wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _skillinfo = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"skillinfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skillinfo
    {
      get { return _skillinfo; }
    }
    
    /// <summary>
    /// Lazily holds unrecognised fields for round-tripping. When createIfMissing is false and
    /// nothing was stored, the field stays null and that is what is returned.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
