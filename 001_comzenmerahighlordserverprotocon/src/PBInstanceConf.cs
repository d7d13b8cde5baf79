/*
 * Describes one instance entry as a protobuf-net message. The first eight members, from instanceId
 * to wallHp, are required plain ints that are always written on serialisation; one of them is
 * typed by the nested PBInstanceType enum. The remaining scalars and strings are optional:
 * nullable storage with Specified properties tracks their presence, and they fall back to 0, 0f or
 * an empty string when absent. The int, float and PBConfReward lists are readonly, never null and
 * filled in place while reading. Unknown fields are held in the extension object, so a
 * read-and-write round trip keeps them.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBInstanceConf")]
  public class PBInstanceConf : global::ProtoBuf.IExtensible
  {
    public PBInstanceConf() {}
    
    /// <summary>
    /// A plain int with IsRequired = true and no presence tracking, so the value is always written,
    /// 0 included, and an absent field cannot be told apart from a zero. The same holds for every
    /// member down to wallHp.
    /// </summary>
    private int _instanceId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instanceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int instanceId
    {
      get { return _instanceId; }
      set { _instanceId = value; }
    }
    
    private int _levelId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelId
    {
      get { return _levelId; }
      set { _levelId = value; }
    }
    
    private int _levelIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"levelIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelIndex
    {
      get { return _levelIndex; }
      set { _levelIndex = value; }
    }
    
    /// <summary>
    /// Tag 4 is skipped before this member. A new instance holds 0 here, which names no member of
    /// PBInstanceType, until the field is set or read.
    /// </summary>
    private PBInstanceConf.PBInstanceType _type;
    /// <summary>
    /// The enum is written as its integer value in a varint, so GREEN goes out as 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBInstanceConf.PBInstanceType type
    {
      get { return _type; }
      set { _type = value; }
    }
    
    private int _staminaCost;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"staminaCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int staminaCost
    {
      get { return _staminaCost; }
      set { _staminaCost = value; }
    }
    
    private int _maxPlayCount;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"maxPlayCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxPlayCount
    {
      get { return _maxPlayCount; }
      set { _maxPlayCount = value; }
    }
    
    private int _minUserLevel;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"minUserLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minUserLevel
    {
      get { return _minUserLevel; }
      set { _minUserLevel = value; }
    }
    
    private int _wallHp;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"wallHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wallHp
    {
      get { return _wallHp; }
      set { _wallHp = value; }
    }
    
    /// <summary>
    /// From here on, scalars use nullable storage with a Specified property, unlike the required
    /// fields above. Tag 10 is not used.
    /// </summary>
    private int? _playerExp = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"playerExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // For example, on a fresh object playerExpSpecified = true makes playerExp present with
      // value 0. After playerExp = 50, setting playerExpSpecified = false clears it back to unset,
      // and it reads 0.
      set { if (value == (_playerExp == null)) _playerExp = value ? this.playerExp : (int?)null; }
    }
    
    /// <summary>
    /// A repeated int32 with no packing, so each entry carries its own tag 12. Reading more data
    /// into the same object appends further entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _heroExp = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(12, Name=@"heroExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heroExp
    {
      get { return _heroExp; }
    }
    
    /// <summary>
    /// Each PBConfReward element is written as a length-delimited nested message under tag 13, in
    /// list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _reward = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(13, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> reward
    {
      get { return _reward; }
    }
    
    /// <summary>
    /// A repeated float with four fixed bytes per element plus its tag. Nothing here ties its
    /// length to that of revisionHp, so code pairing the two lists by index must cope with
    /// differing counts.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _revisionAtk = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(14, Name=@"revisionAtk", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> revisionAtk
    {
      get { return _revisionAtk; }
    }
    
    private readonly global::System.Collections.Generic.List<float> _revisionHp = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(15, Name=@"revisionHp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> revisionHp
    {
      get { return _revisionHp; }
    }
    
    /// <summary>
    /// Another unpacked repeated int32 list, under tag 16. Like the other lists it has no setter,
    /// so it is emptied with Clear rather than replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _golds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(16, Name=@"golds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> golds
    {
      get { return _golds; }
    }
    
    /// <summary>
    /// Reads 0 both when absent and when stored as 0. refreshCountSpecified is what separates the
    /// two cases.
    /// </summary>
    private int? _refreshCount = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshCount
    {
      get { return _refreshCount ?? default(int); }
      set { _refreshCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refreshCountSpecified
    {
      get { return _refreshCount != null; }
      set { if (value == (_refreshCount == null)) _refreshCount = value ? this.refreshCount : (int?)null; }
    }
    
    private int? _diffCount = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"diffCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diffCount
    {
      get { return _diffCount ?? default(int); }
      set { _diffCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diffCountSpecified
    {
      get { return _diffCount != null; }
      set { if (value == (_diffCount == null)) _diffCount = value ? this.diffCount : (int?)null; }
    }
    
    /// <summary>
    /// Tag 19 is unused. From this member on, string fields read as an empty string when unset.
    /// </summary>
    private string _monsterIcon = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"monsterIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // Only a change of presence acts. Setting true on an unset icon stores an empty string,
      // which then counts as present.
      set { if (value == (_monsterIcon == null)) _monsterIcon = value ? this.monsterIcon : null; }
    }
    
    private string _scene = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    /// <summary>
    /// TwosComplement writes the int as a varint, so a negative value takes ten bytes.
    /// </summary>
    private int? _sceneColor = null;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"sceneColor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _enterStage = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"enterStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private string _monsterName = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"monsterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    /// <summary>
    /// Tag 25. As with the other strings, assigning null clears presence rather than storing a null
    /// value.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private string _descriptionId = null;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"descriptionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private int? _sceneDirection = null;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"sceneDirection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// A repeated int32 under tag 28 that always exists as a list. An empty list means no entries
    /// were added or read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _fogColors = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(28, Name=@"fogColors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fogColors
    {
      get { return _fogColors; }
    }
    
    /// <summary>
    /// Kept independently of fogEnd. Nothing here orders the two values, and an unset one reads 0f.
    /// </summary>
    private float? _fogStart = null;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"fogStart", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
      // For example, with fogStart unset, fogStartSpecified = true stores 0f, and a later
      // fogStartSpecified = false unsets it again.
      set { if (value == (_fogStart == null)) _fogStart = value ? this.fogStart : (float?)null; }
    }
    
    private float? _fogEnd = null;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"fogEnd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
      set { if (value == (_fogEnd == null)) _fogEnd = value ? this.fogEnd : (float?)null; }
    }
    
    /// <summary>
    /// specialEffectId and specialEffectLevel are tracked separately, so one can be present while
    /// the other is absent. Check both Specified flags before using them as a pair.
    /// </summary>
    private int? _specialEffectId = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"specialEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int specialEffectId
    {
      get { return _specialEffectId ?? default(int); }
      set { _specialEffectId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool specialEffectIdSpecified
    {
      get { return _specialEffectId != null; }
      set { if (value == (_specialEffectId == null)) _specialEffectId = value ? this.specialEffectId : (int?)null; }
    }
    
    private int? _specialEffectLevel = null;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"specialEffectLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int specialEffectLevel
    {
      get { return _specialEffectLevel ?? default(int); }
      set { _specialEffectLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool specialEffectLevelSpecified
    {
      get { return _specialEffectLevel != null; }
      set { if (value == (_specialEffectLevel == null)) _specialEffectLevel = value ? this.specialEffectLevel : (int?)null; }
    }
    
    /// <summary>
    /// A nested protobuf enum with values 1 to 3 and no zero member. Each value goes on the wire as
    /// its integer, so renumbering a member would change how stored data is read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBInstanceType")]
    public enum PBInstanceType
    {
      /// <summary>
      /// ProtoEnum Value fixes the wire number separately from the C# constant; here the two agree.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"GREEN")]
      GREEN = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"BLUE")]
      BLUE = 2,
      [global::ProtoBuf.ProtoEnum(Value=3, Name=@"PURPLE")]
      PURPLE = 3
    }
    
    /// <summary>
    /// Keeps unknown fields, including any that arrive under the unused tags 4, 10 or 19, so
    /// serialising this object again writes them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
