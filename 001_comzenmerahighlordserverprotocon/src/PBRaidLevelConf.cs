/*
 * Holds one raid level as a protobuf-net message and serves as the element type of
 * PBRaidConf.levelConfs. It combines user-level limits, difficulty, scene and fog settings, float
 * stat revisions, experience values and a repeated list of PBConfReward entries. Ints are written
 * as varints, floats as four fixed bytes, and lists as one tagged entry per element. Each optional
 * member pairs a nullable backing field with a Specified flag. This lets presence survive a round
 * trip separately from the 0, 0f or empty-string value the getter reports.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRaidLevelConf")]
  public class PBRaidLevelConf : global::ProtoBuf.IExtensible
  {
    public PBRaidLevelConf() {}
    
    private int? _gid = null;
    /// <summary>
    /// Numbering starts at 1 and then jumps to 4. Data under tags 2 and 3 maps to no property and
    /// is kept in extensionObject.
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
      // On a fresh object, gidSpecified = true stores 0 and marks gid present. A second true
      // changes nothing, and false returns the field to null.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    /// <summary>
    /// minUserLevel and maxUserLevel are separate optional ints, and nothing here checks that min
    /// is not above max. When both are unset they read as 0 and 0, so check their Specified flags
    /// before treating them as bounds.
    /// </summary>
    private int? _minUserLevel = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minUserLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minUserLevel
    {
      get { return _minUserLevel ?? default(int); }
      set { _minUserLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minUserLevelSpecified
    {
      get { return _minUserLevel != null; }
      set { if (value == (_minUserLevel == null)) _minUserLevel = value ? this.minUserLevel : (int?)null; }
    }
    
    private int? _maxUserLevel = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxUserLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxUserLevel
    {
      get { return _maxUserLevel ?? default(int); }
      set { _maxUserLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxUserLevelSpecified
    {
      get { return _maxUserLevel != null; }
      set { if (value == (_maxUserLevel == null)) _maxUserLevel = value ? this.maxUserLevel : (int?)null; }
    }
    
    private int? _difficulty = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// This is a signed int written as a varint. A value with the top bit set is negative as an int
    /// and takes ten value bytes on the wire instead of at most five.
    /// </summary>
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
    /// The float? backing field keeps an explicit 0f distinguishable from unset, even though the
    /// getter returns 0f in both cases.
    /// </summary>
    private float? _revisionAtk = null;
    /// <summary>
    /// FixedSize writes the float as four little-endian IEEE 754 bytes using the 32-bit wire type,
    /// so every present value costs the same whatever its magnitude.
    /// </summary>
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
      // The (float?) cast gives the conditional's two branches a common type. Without it, float
      // and null have none and the line would not compile.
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
    
    /// <summary>
    /// The list is readonly, created once and never null. Deserialization adds decoded PBConfReward
    /// messages to the existing contents, so reading into a reused object appends to the old
    /// rewards rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _reward = new global::System.Collections.Generic.List<PBConfReward>();
    /// <summary>
    /// Each reward is written as its own length-prefixed message under tag 11, in list order. An
    /// empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> reward
    {
      get { return _reward; }
    }
    
    private int? _playerExp = null;
    /// <summary>
    /// Experience values are plain optional ints, and nothing here limits them to non-negative
    /// numbers.
    /// </summary>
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
    
    private int? _wallHp = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"wallHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// monsterIcon and monsterName are optional strings that read as "" when unset. Assigning null
    /// through either setter returns that field to unset.
    /// </summary>
    private string _monsterIcon = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"monsterIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"monsterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private int? _sceneDirection = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"sceneDirection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Holds fog colours as ints in list order. Like the other lists it has no setter and is filled
    /// in place, with decoding appending to existing entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _fogColors = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// TwosComplement without IsPacked writes each colour as a separate varint under tag 18. That
    /// tag needs a two-byte key, since 18 shifted left three bits is 144, above 127. For example,
    /// three colours of value 1 cost 3 × (2 + 1) = 9 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"fogColors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fogColors
    {
      get { return _fogColors; }
    }
    
    /// <summary>
    /// fogStart and fogEnd are separate optional floats. Nothing here checks that start is below
    /// end, and both read as 0f when unset.
    /// </summary>
    private float? _fogStart = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"fogStart", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"fogEnd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
    
    private int? _suggestLevel = null;
    /// <summary>
    /// suggestLevel is not tied in code to minUserLevel or maxUserLevel; none of the three are
    /// cross-checked.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"suggestLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int suggestLevel
    {
      get { return _suggestLevel ?? default(int); }
      set { _suggestLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool suggestLevelSpecified
    {
      get { return _suggestLevel != null; }
      set { if (value == (_suggestLevel == null)) _suggestLevel = value ? this.suggestLevel : (int?)null; }
    }
    
    /// <summary>
    /// Receives wire fields this class does not declare. It is created lazily on the first request
    /// with createIfMissing true and stays null for messages with no unmapped fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
