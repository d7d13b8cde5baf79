/*
 * Describes one level step of an artifact: an optional level number, a levelUpXp amount, a
 * passiveSkillGid with its skillLevel, and a list of PBArtifactAttrConf attribute entries.
 * PBArtifactConf nests these in its levelConfMap list, so each level record is built while the
 * parent artifact is read. Optional integers follow the nullable-field pattern, reading 0 while
 * absent.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBArtifactLevelConf")]
  public class PBArtifactLevelConf : global::ProtoBuf.IExtensible
  {
    public PBArtifactLevelConf() {}
    
    private int? _level = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    /// <summary>
    /// levelUpXp is stored as given; this class does no arithmetic with it or with level.
    /// </summary>
    private int? _levelUpXp = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelUpXp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelUpXp
    {
      get { return _levelUpXp ?? default(int); }
      set { _levelUpXp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelUpXpSpecified
    {
      get { return _levelUpXp != null; }
      set { if (value == (_levelUpXp == null)) _levelUpXp = value ? this.levelUpXp : (int?)null; }
    }
    
    /// <summary>
    /// Getter-only and readonly, so the list exists from construction; protobuf-net appends one
    /// PBArtifactAttrConf per tag-3 entry and keeps their order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBArtifactAttrConf> _attrConfs = new global::System.Collections.Generic.List<PBArtifactAttrConf>();
    [global::ProtoBuf.ProtoMember(3, Name=@"attrConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBArtifactAttrConf> attrConfs
    {
      get { return _attrConfs; }
    }
    
    /// <summary>
    /// A passiveSkillGid of 0 and an absent one read alike; passiveSkillGidSpecified tells them
    /// apart.
    /// </summary>
    private int? _passiveSkillGid = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"passiveSkillGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passiveSkillGid
    {
      get { return _passiveSkillGid ?? default(int); }
      set { _passiveSkillGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool passiveSkillGidSpecified
    {
      get { return _passiveSkillGid != null; }
      set { if (value == (_passiveSkillGid == null)) _passiveSkillGid = value ? this.passiveSkillGid : (int?)null; }
    }
    
    private int? _skillLevel = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillLevel
    {
      get { return _skillLevel ?? default(int); }
      set { _skillLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillLevelSpecified
    {
      get { return _skillLevel != null; }
      set { if (value == (_skillLevel == null)) _skillLevel = value ? this.skillLevel : (int?)null; }
    }
    
    /// <summary>
    /// Holds unrecognised fields read by protobuf-net; created only when GetExtensionObject is
    /// called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
