/*
 * Defines a protobuf-net message contract that mixes optional int, bool and string fields with two
 * repeated lists: one of PBConfReward and one of the PBTaskConditionConf messages defined above.
 * Scalars track presence in nullable or null-initialized backing fields. Getters flatten absence
 * to 0, false or an empty string, and each Specified property reports or switches presence, which
 * protobuf-net uses to decide what to write. The lists are created once and filled in place during
 * decoding, so consumers can read them without null checks. Tags the contract does not know end up
 * in the extension object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTaskConf")]
  public class PBTaskConf : global::ProtoBuf.IExtensible
  {
    public PBTaskConf() {}
    
    /// <summary>
    /// Null until tag 1 is decoded or gid is assigned; an assigned 0 still counts as present and is
    /// written.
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
    /// Strings use null for absence, and the getter's empty-string fallback means an absent nameId
    /// and an empty one both read as "".
    /// </summary>
    private string _nameId = null;
    /// <summary>
    /// Tag 3 follows tag 1; matching is by number, so tags absent from the input simply leave their
    /// fields null.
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
      // Unlike the int versions this needs no cast, because a string field already accepts null.
      // Enabling it on an absent field stores "", which then puts an empty string on the wire.
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private int? _type = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _conditionType = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"conditionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int conditionType
    {
      get { return _conditionType ?? default(int); }
      set { _conditionType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool conditionTypeSpecified
    {
      get { return _conditionType != null; }
      set { if (value == (_conditionType == null)) _conditionType = value ? this.conditionType : (int?)null; }
    }
    
    /// <summary>
    /// Reads as 0 when absent; use preTaskGidSpecified to tell that apart from an explicit 0.
    /// </summary>
    private int? _preTaskGid = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"preTaskGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int preTaskGid
    {
      get { return _preTaskGid ?? default(int); }
      set { _preTaskGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool preTaskGidSpecified
    {
      get { return _preTaskGid != null; }
      set { if (value == (_preTaskGid == null)) _preTaskGid = value ? this.preTaskGid : (int?)null; }
    }
    
    private int? _unlockLevel = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"unlockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _unlockBuilding = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"unlockBuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unlockBuilding
    {
      get { return _unlockBuilding ?? default(int); }
      set { _unlockBuilding = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unlockBuildingSpecified
    {
      get { return _unlockBuilding != null; }
      set { if (value == (_unlockBuilding == null)) _unlockBuilding = value ? this.unlockBuilding : (int?)null; }
    }
    
    private int? _unlockInstance = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"unlockInstance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unlockInstance
    {
      get { return _unlockInstance ?? default(int); }
      set { _unlockInstance = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unlockInstanceSpecified
    {
      get { return _unlockInstance != null; }
      set { if (value == (_unlockInstance == null)) _unlockInstance = value ? this.unlockInstance : (int?)null; }
    }
    
    /// <summary>
    /// Carried as an opaque string with Default format; nothing here parses or validates its
    /// contents.
    /// </summary>
    private string _deleteItem = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"deleteItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deleteItem
    {
      get { return _deleteItem ?? ""; }
      set { _deleteItem = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deleteItemSpecified
    {
      get { return _deleteItem != null; }
      set { if (value == (_deleteItem == null)) _deleteItem = value ? this.deleteItem : null; }
    }
    
    private int? _taskLink = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"taskLink", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    /// <summary>
    /// Nullable bool, so three states exist (absent, false and true), and the getter folds absent
    /// into false.
    /// </summary>
    private bool? _isInit = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isInit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isInit
    {
      get { return _isInit ?? default(bool); }
      set { _isInit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isInitSpecified
    {
      get { return _isInit != null; }
      // Setting isInitSpecified to true on an absent field stores false, after which an explicit
      // false is serialized.
      set { if (value == (_isInit == null)) _isInit = value ? this.isInit : (bool?)null; }
    }
    
    /// <summary>
    /// Repeated tag 13: each encoded element appends one PBConfReward to this list in arrival
    /// order. With no setter, replacing the collection means clearing it and re-adding items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _rewards = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(13, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> rewards
    {
      get { return _rewards; }
    }
    
    /// <summary>
    /// Same pattern as rewards at tag 14. An empty list writes nothing, so an empty list and an
    /// absent field decode identically.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBTaskConditionConf> _conditionList = new global::System.Collections.Generic.List<PBTaskConditionConf>();
    [global::ProtoBuf.ProtoMember(14, Name=@"conditionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBTaskConditionConf> conditionList
    {
      get { return _conditionList; }
    }
    
    private string _targetDescId = null;
    /// <summary>
    /// Tags jump from 14 to 17; decoding is by number, so fields are unaffected by the gap.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"targetDescId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetDescId
    {
      get { return _targetDescId ?? ""; }
      set { _targetDescId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetDescIdSpecified
    {
      get { return _targetDescId != null; }
      set { if (value == (_targetDescId == null)) _targetDescId = value ? this.targetDescId : null; }
    }
    
    private string _targetDesc = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"targetDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // Enabling presence on an absent targetDesc stores ""; disabling it on a present one resets
      // it to null.
      set { if (value == (_targetDesc == null)) _targetDesc = value ? this.targetDesc : null; }
    }
    
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    /// <summary>
    /// Lazily created extension storage; unknown tags are retained on read and re-emitted on write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
