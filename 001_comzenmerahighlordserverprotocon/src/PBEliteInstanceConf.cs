/*
 * Holds one protobuf-net message of seventeen fields: mostly optional scalars, plus a repeated
 * list of PBConfReward entries and a repeated integer list. Every optional member follows one
 * pattern: a nullable or null-string backing field, a property that returns 0, 0f or "" when
 * nothing was set, and an XML-hidden *Specified companion that reports and toggles presence. The
 * serializer fills the backing fields by tag number on read and, for optional members, writes only
 * those that are set. The repeated members are readonly lists owned by the instance, so they are
 * filled in place and never replaced.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEliteInstanceConf")]
  public class PBEliteInstanceConf : global::ProtoBuf.IExtensible
  {
    public PBEliteInstanceConf() {}
    
    /// <summary>
    /// Null means the tag never arrived or was cleared, and any int, including 0, means present.
    /// TwosComplement writes it as a plain varint, so a negative value such as -1 costs ten bytes
    /// on the wire.
    /// </summary>
    private int? _instanceId = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"instanceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int instanceId
    {
      get { return _instanceId ?? default(int); }
      set { _instanceId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool instanceIdSpecified
    {
      get { return _instanceId != null; }
      // Toggles presence without inventing data. With _instanceId null, setting true compares true
      // == true and stores the getter's 0. With _instanceId 42, setting true compares true ==
      // false and leaves 42 untouched, while setting false clears it to null.
      set { if (value == (_instanceId == null)) _instanceId = value ? this.instanceId : (int?)null; }
    }
    
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameId
    {
      // An absent name reads as the empty string, so callers that must tell absent from empty need
      // nameIdSpecified; assigning null through this setter makes the field absent again.
      get { return _nameId ?? ""; }
      set { _nameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameIdSpecified
    {
      get { return _nameId != null; }
      // Same toggle as the integer fields, but turning it on for an absent string stores "", which
      // then counts as present and is written as a zero-length value.
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private int? _enterStage = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enterStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enterStage
    {
      get { return _enterStage ?? default(int); }
      set { _enterStage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enterStageSpecified
    {
      get { return _enterStage != null; }
      set { if (value == (_enterStage == null)) _enterStage = value ? this.enterStage : (int?)null; }
    }
    
    private string _monsterIcon = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"monsterIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string monsterIcon
    {
      get { return _monsterIcon ?? ""; }
      set { _monsterIcon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool monsterIconSpecified
    {
      get { return _monsterIcon != null; }
      set { if (value == (_monsterIcon == null)) _monsterIcon = value ? this.monsterIcon : null; }
    }
    
    private string _monsterName = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"monsterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string monsterName
    {
      get { return _monsterName ?? ""; }
      set { _monsterName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool monsterNameSpecified
    {
      get { return _monsterName != null; }
      set { if (value == (_monsterName == null)) _monsterName = value ? this.monsterName : null; }
    }
    
    private int? _wallHp = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"wallHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wallHp
    {
      get { return _wallHp ?? default(int); }
      set { _wallHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wallHpSpecified
    {
      get { return _wallHp != null; }
      set { if (value == (_wallHp == null)) _wallHp = value ? this.wallHp : (int?)null; }
    }
    
    /// <summary>
    /// Like nameId, scene is independent of sceneColor: each has its own presence flag, so one may
    /// be set while the other reads as its default.
    /// </summary>
    private string _scene = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sceneColor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// FixedSize on a float encodes exactly four bytes per value regardless of magnitude; a value
    /// left out of the data reads as 0f, so callers that need another fallback must check
    /// revisionAtkSpecified.
    /// </summary>
    private float? _revisionAtk = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"revisionAtk", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float revisionAtk
    {
      get { return _revisionAtk ?? default(float); }
      set { _revisionAtk = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revisionAtkSpecified
    {
      get { return _revisionAtk != null; }
      // Clearing through revisionAtkSpecified = false discards the stored float; setting it back
      // to true afterwards stores 0f, not the earlier value.
      set { if (value == (_revisionAtk == null)) _revisionAtk = value ? this.revisionAtk : (float?)null; }
    }
    
    private float? _revisionHp = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"revisionHp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float revisionHp
    {
      get { return _revisionHp ?? default(float); }
      set { _revisionHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revisionHpSpecified
    {
      get { return _revisionHp != null; }
      set { if (value == (_revisionHp == null)) _revisionHp = value ? this.revisionHp : (float?)null; }
    }
    
    private int? _staminaCost = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"staminaCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int staminaCost
    {
      get { return _staminaCost ?? default(int); }
      set { _staminaCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool staminaCostSpecified
    {
      get { return _staminaCost != null; }
      set { if (value == (_staminaCost == null)) _staminaCost = value ? this.staminaCost : (int?)null; }
    }
    
    /// <summary>
    /// Each integer member from here on repeats the same nullable pattern; values are only stored
    /// and encoded, with no range checks, so negatives and zero pass through unchanged.
    /// </summary>
    private int? _playerExp = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"playerExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerExp
    {
      get { return _playerExp ?? default(int); }
      set { _playerExp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerExpSpecified
    {
      get { return _playerExp != null; }
      set { if (value == (_playerExp == null)) _playerExp = value ? this.playerExp : (int?)null; }
    }
    
    private int? _heroExp = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"heroExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _gold = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Readonly and getter-only, so callers Add to or Clear this list instead of assigning one;
    /// deserializing into an existing instance appends to whatever entries are already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _reward = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(15, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> reward
    {
      get { return _reward; }
    }
    
    private string _descriptionId = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"descriptionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    /// <summary>
    /// Repeated integers without IsPacked, so each element is written under its own tag 17; an
    /// empty list writes nothing, and after reading, an empty list cannot be told from one never
    /// sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _constrainData = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(17, Name=@"constrainData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> constrainData
    {
      get { return _constrainData; }
    }
    
    /// <summary>
    /// Created only when the library asks with createIfMissing true, and then stores tags that
    /// match no ProtoMember here so they are kept on a later write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
