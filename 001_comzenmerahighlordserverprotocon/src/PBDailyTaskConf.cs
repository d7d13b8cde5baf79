/*
 * Describes one daily task entry as a protobuf-net message. It carries optional id, name and
 * description keys, an unlock level, a linked task, a difficulty, icon and target strings, and a
 * speed-up flag. It also holds a repeated list of PBConfReward entries and a condition given both
 * as an integer id and as an embedded PBTaskConditionConf message. Scalar and string members use
 * nullable fields with Specified flags and read 0, false or "" when unset. The rewards list and
 * the nested condition have no Specified flag, so for them an empty list or a null reference marks
 * absence.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBDailyTaskConf")]
  public class PBDailyTaskConf : global::ProtoBuf.IExtensible
  {
    public PBDailyTaskConf() {}
    
    private int? _gid = null;
    /// <summary>
    /// Tags here skip 2 and 9, which no member uses. Values arriving under those tags are kept in
    /// the extension object rather than mapped to a property.
    /// </summary>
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
    
    /// <summary>
    /// A nullable bool keeps three states: unset, false and true. canSpeed reads false for both
    /// unset and false, so only canSpeedSpecified distinguishes them.
    /// </summary>
    private bool? _canSpeed = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"canSpeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canSpeed
    {
      get { return _canSpeed ?? default(bool); }
      set { _canSpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool canSpeedSpecified
    {
      get { return _canSpeed != null; }
      // Setting canSpeedSpecified = true on an unset field stores false, which makes the field
      // present and written as false.
      set { if (value == (_canSpeed == null)) _canSpeed = value ? this.canSpeed : (bool?)null; }
    }
    
    private int? _unlockLevel = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unlockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unlockLevel
    {
      get { return _unlockLevel ?? default(int); }
      set { _unlockLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unlockLevelSpecified
    {
      get { return _unlockLevel != null; }
      set { if (value == (_unlockLevel == null)) _unlockLevel = value ? this.unlockLevel : (int?)null; }
    }
    
    private int? _taskLink = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"taskLink", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskLink
    {
      get { return _taskLink ?? default(int); }
      set { _taskLink = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool taskLinkSpecified
    {
      get { return _taskLink != null; }
      set { if (value == (_taskLink == null)) _taskLink = value ? this.taskLink : (int?)null; }
    }
    
    private int? _difficulty = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty ?? default(int); }
      set { _difficulty = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool difficultySpecified
    {
      get { return _difficulty != null; }
      set { if (value == (_difficulty == null)) _difficulty = value ? this.difficulty : (int?)null; }
    }
    
    private string _descId = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"descId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descId
    {
      get { return _descId ?? ""; }
      set { _descId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descIdSpecified
    {
      get { return _descId != null; }
      set { if (value == (_descId == null)) _descId = value ? this.descId : null; }
    }
    
    /// <summary>
    /// The list is created with the object and never replaced, so rewards is never null.
    /// protobuf-net adds each decoded item to it, so deserializing into an existing instance
    /// appends to entries already there. An empty list writes nothing for tag 10.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _rewards = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(10, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> rewards
    {
      get { return _rewards; }
    }
    
    private int? _conditionId = null;
    /// <summary>
    /// conditionId at tag 11 and condition at tag 12 are independent members. Setting one neither
    /// fills nor clears the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"conditionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int conditionId
    {
      get { return _conditionId ?? default(int); }
      set { _conditionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool conditionIdSpecified
    {
      get { return _conditionId != null; }
      set { if (value == (_conditionId == null)) _conditionId = value ? this.conditionId : (int?)null; }
    }
    
    private PBTaskConditionConf _condition = null;
    /// <summary>
    /// Presence is the reference itself: null is not written. Any assigned instance is serialized
    /// as a nested message, even if all of its own fields are unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBTaskConditionConf condition
    {
      get { return _condition; }
      set { _condition = value; }
    }
    
    private string _target = null;
    /// <summary>
    /// target and targetDesc are separate strings at tags 13 and 14. Each reads "" when unset and
    /// is cleared by assigning null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string target
    {
      get { return _target ?? ""; }
      set { _target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetSpecified
    {
      get { return _target != null; }
      set { if (value == (_target == null)) _target = value ? this.target : null; }
    }
    
    private string _targetDesc = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"targetDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetDesc
    {
      get { return _targetDesc ?? ""; }
      set { _targetDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetDescSpecified
    {
      get { return _targetDesc != null; }
      set { if (value == (_targetDesc == null)) _targetDesc = value ? this.targetDesc : null; }
    }
    
    private string _taskIcon = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"taskIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string taskIcon
    {
      get { return _taskIcon ?? ""; }
      set { _taskIcon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool taskIconSpecified
    {
      get { return _taskIcon != null; }
      set { if (value == (_taskIcon == null)) _taskIcon = value ? this.taskIcon : null; }
    }
    
    /// <summary>
    /// Shared by protobuf-net for unmapped tags such as 2 and 9. It is created on demand by
    /// GetExtensionObject when createIfMissing is true and otherwise may stay null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
