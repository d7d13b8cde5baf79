/*
 * Carries the full configuration of one warrior as a protobuf-net message. It holds identity and
 * category, body size, combat base values, many 3D anchor points and dialog camera settings as
 * floats, asset names as strings, and nested PBWarriorLevelConf, PBHeroConf and
 * PBSkillEffectDetailConf data. Optional scalars use a null-means-absent backing field, a
 * default-returning getter and a Specified presence flag. Lists are created once and only filled,
 * and hero is a plain nullable reference with no flag. Field numbers run sparsely from 1 to 89,
 * and they, not declaration order or names, identify each value on the wire.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBWarriorConf")]
  public class PBWarriorConf : global::ProtoBuf.IExtensible
  {
    public PBWarriorConf() {}
    
    /// <summary>
    /// gid uses tag 1, so its key is the single byte 0x08; a gid of 300 follows as the varint bytes
    /// 0xAC 0x02.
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
      // An absent gid reads as 0, which looks the same as an explicit 0 except through this flag.
      // Setting the flag true on a fresh object stores that 0 and marks it present.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    /// <summary>
    /// Stored as a nullable enum and written as its integer value under tag 4, so HERO becomes the
    /// bytes 0x20 0x01. The getter falls back to SOLDIER, value 0, when nothing was set or decoded.
    /// </summary>
    private PBWarriorCategory? _category = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBWarriorCategory category
    {
      get { return _category ?? PBWarriorCategory.SOLDIER; }
      set { _category = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool categorySpecified
    {
      get { return _category != null; }
      // Turning presence on for an absent category stores SOLDIER, since this.category already
      // returns that fallback; turning it off resets the backing field to null.
      set { if (value == (_category == null)) _category = value ? this.category : (PBWarriorCategory?)null; }
    }
    
    /// <summary>
    /// height is a plain optional int with no range check; zero or negative sizes are kept and
    /// encoded as assigned.
    /// </summary>
    private int? _height = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int height
    {
      get { return _height ?? default(int); }
      set { _height = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heightSpecified
    {
      get { return _height != null; }
      set { if (value == (_height == null)) _height = value ? this.height : (int?)null; }
    }
    
    /// <summary>
    /// width has no link to height in this class; either can be present alone, and the absent one
    /// reads 0.
    /// </summary>
    private int? _width = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int width
    {
      get { return _width ?? default(int); }
      set { _width = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool widthSpecified
    {
      get { return _width != null; }
      set { if (value == (_width == null)) _width = value ? this.width : (int?)null; }
    }
    
    /// <summary>
    /// This population is separate from PBUserInitConf.population; the two classes share a field
    /// name but no code or storage.
    /// </summary>
    private int? _population = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"population", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int population
    {
      get { return _population ?? default(int); }
      set { _population = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool populationSpecified
    {
      get { return _population != null; }
      set { if (value == (_population == null)) _population = value ? this.population : (int?)null; }
    }
    
    /// <summary>
    /// attackRange uses varint encoding, so small values are short: a range of 3 costs one key byte
    /// plus one value byte.
    /// </summary>
    private int? _attackRange = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attackRange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackRange
    {
      get { return _attackRange ?? default(int); }
      set { _attackRange = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackRangeSpecified
    {
      get { return _attackRange != null; }
      set { if (value == (_attackRange == null)) _attackRange = value ? this.attackRange : (int?)null; }
    }
    
    /// <summary>
    /// FixedSize writes each float as 4 little-endian IEEE bytes under wire type 5, so 1.5f and
    /// 1000.5f cost the same. The key for tag 11 is (11 &lt;&lt; 3) | 5 = 93, which is one byte.
    /// </summary>
    private float? _moveSpeed = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float moveSpeed
    {
      // An absent value returns 0f rather than NaN or an error, so a missing speed reads exactly
      // like a configured speed of zero.
      get { return _moveSpeed ?? default(float); }
      set { _moveSpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool moveSpeedSpecified
    {
      get { return _moveSpeed != null; }
      set { if (value == (_moveSpeed == null)) _moveSpeed = value ? this.moveSpeed : (float?)null; }
    }
    
    /// <summary>
    /// The base floats from tag 13 to 19 skip 12 and 17. Those numbers belong to no property here,
    /// so data carrying them is kept only in the extension store.
    /// </summary>
    private float? _baseShoot = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"baseShoot", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float baseShoot
    {
      get { return _baseShoot ?? default(float); }
      set { _baseShoot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseShootSpecified
    {
      get { return _baseShoot != null; }
      set { if (value == (_baseShoot == null)) _baseShoot = value ? this.baseShoot : (float?)null; }
    }
    
    /// <summary>
    /// baseDodge stores whatever float is assigned; this class does not clamp it to 0..1 or any
    /// other range.
    /// </summary>
    private float? _baseDodge = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"baseDodge", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float baseDodge
    {
      get { return _baseDodge ?? default(float); }
      set { _baseDodge = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseDodgeSpecified
    {
      get { return _baseDodge != null; }
      set { if (value == (_baseDodge == null)) _baseDodge = value ? this.baseDodge : (float?)null; }
    }
    
    private float? _baseCritical = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"baseCritical", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float baseCritical
    {
      get { return _baseCritical ?? default(float); }
      set { _baseCritical = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseCriticalSpecified
    {
      get { return _baseCritical != null; }
      set { if (value == (_baseCritical == null)) _baseCritical = value ? this.baseCritical : (float?)null; }
    }
    
    /// <summary>
    /// Tag 16 is the first float with a two-byte key: (16 &lt;&lt; 3) | 5 = 133 encodes as 0x85
    /// 0x01, then the 4 value bytes follow.
    /// </summary>
    private float? _baseViolence = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"baseViolence", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float baseViolence
    {
      get { return _baseViolence ?? default(float); }
      set { _baseViolence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseViolenceSpecified
    {
      get { return _baseViolence != null; }
      set { if (value == (_baseViolence == null)) _baseViolence = value ? this.baseViolence : (float?)null; }
    }
    
    /// <summary>
    /// Tag 18 follows 16 with 17 unused. Moving baseTenacity to fill that gap would leave
    /// previously encoded values unmapped, so they would sit in the extension store.
    /// </summary>
    private float? _baseTenacity = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"baseTenacity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float baseTenacity
    {
      get { return _baseTenacity ?? default(float); }
      set { _baseTenacity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseTenacitySpecified
    {
      get { return _baseTenacity != null; }
      set { if (value == (_baseTenacity == null)) _baseTenacity = value ? this.baseTenacity : (float?)null; }
    }
    
    /// <summary>
    /// Like every float here, baseHpPerSecond is stored as given; NaN, infinities and negative
    /// rates pass through fixed32 encoding bit for bit.
    /// </summary>
    private float? _baseHpPerSecond = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"baseHpPerSecond", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float baseHpPerSecond
    {
      get { return _baseHpPerSecond ?? default(float); }
      set { _baseHpPerSecond = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool baseHpPerSecondSpecified
    {
      get { return _baseHpPerSecond != null; }
      set { if (value == (_baseHpPerSecond == null)) _baseHpPerSecond = value ? this.baseHpPerSecond : (float?)null; }
    }
    
    /// <summary>
    /// After tag 19 the numbering jumps to 37; shadowX and shadowY are independent optionals, so
    /// one can be present while the other reads 0.
    /// </summary>
    private float? _shadowX = null;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"shadowX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float shadowX
    {
      get { return _shadowX ?? default(float); }
      set { _shadowX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shadowXSpecified
    {
      get { return _shadowX != null; }
      set { if (value == (_shadowX == null)) _shadowX = value ? this.shadowX : (float?)null; }
    }
    
    /// <summary>
    /// shadowY on tag 38 shares no storage with shadowX; setting shadowYSpecified = false clears
    /// only this axis.
    /// </summary>
    private float? _shadowY = null;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"shadowY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float shadowY
    {
      get { return _shadowY ?? default(float); }
      set { _shadowY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shadowYSpecified
    {
      get { return _shadowY != null; }
      set { if (value == (_shadowY == null)) _shadowY = value ? this.shadowY : (float?)null; }
    }
    
    /// <summary>
    /// Strings are written as length-delimited UTF-8 under wire type 2. The key for tag 39 is (39
    /// &lt;&lt; 3) | 2 = 314, encoded as 0xBA 0x02, followed by the byte length and the bytes.
    /// </summary>
    private string _model = null;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string model
    {
      // An absent model reads as "" rather than null. Assigning null through the setter makes it
      // absent again, which assigning "" does not.
      get { return _model ?? ""; }
      set { _model = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modelSpecified
    {
      get { return _model != null; }
      // Presence can change through this flag or through the setter: model = null clears it and
      // model = "" sets it, so both paths affect whether tag 39 is written.
      set { if (value == (_model == null)) _model = value ? this.model : null; }
    }
    
    /// <summary>
    /// texture on tag 40 and model on tag 39 are separate optionals; nothing here checks that one
    /// is set when the other is.
    /// </summary>
    private string _texture = null;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"texture", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string texture
    {
      get { return _texture ?? ""; }
      set { _texture = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool textureSpecified
    {
      get { return _texture != null; }
      set { if (value == (_texture == null)) _texture = value ? this.texture : null; }
    }
    
    /// <summary>
    /// The numbering skips 41, so attackedPoint sits on tag 42; the string is stored verbatim, with
    /// no parsing into coordinates.
    /// </summary>
    private string _attackedPoint = null;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"attackedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attackedPoint
    {
      get { return _attackedPoint ?? ""; }
      set { _attackedPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackedPointSpecified
    {
      get { return _attackedPoint != null; }
      set { if (value == (_attackedPoint == null)) _attackedPoint = value ? this.attackedPoint : null; }
    }
    
    /// <summary>
    /// headPoint is a string on tag 43 and stands apart from the headPositionX, Y and Z floats;
    /// nothing here keeps the two in step.
    /// </summary>
    private string _headPoint = null;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"headPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string headPoint
    {
      get { return _headPoint ?? ""; }
      set { _headPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool headPointSpecified
    {
      get { return _headPoint != null; }
      set { if (value == (_headPoint == null)) _headPoint = value ? this.headPoint : null; }
    }
    
    /// <summary>
    /// icon on tag 44 is followed by a gap to 47; tags 45 and 46 have no property here.
    /// </summary>
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// Created once and readonly, so it is never null and callers add to it rather than assign it.
    /// Decoding appends each tag 47 record as a new PBWarriorLevelConf, in the order the records
    /// arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBWarriorLevelConf> _warriorLevel = new global::System.Collections.Generic.List<PBWarriorLevelConf>();
    [global::ProtoBuf.ProtoMember(47, Name=@"warriorLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBWarriorLevelConf> warriorLevel
    {
      get { return _warriorLevel; }
    }
    
    /// <summary>
    /// A nested message with no Specified flag: null means absent, and only a non-null hero is
    /// written under tag 48. The DefaultValue(null) attribute tells XmlSerializer and designers
    /// that null is the default, so a null hero is omitted there too. Callers must null-check hero
    /// before using it, because data without tag 48 leaves it null.
    /// </summary>
    private PBHeroConf _hero = null;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBHeroConf hero
    {
      get { return _hero; }
      set { _hero = value; }
    }
    
    /// <summary>
    /// nameId is a plain optional string; this class does no lookup or format check on it, and an
    /// absent value reads as "".
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// uiSize, sceneSize and taskUiSize are separate floats, each with its own presence flag. A
    /// missing one reads 0f, and nothing here falls back to another.
    /// </summary>
    private float? _uiSize = null;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"uiSize", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float uiSize
    {
      get { return _uiSize ?? default(float); }
      set { _uiSize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uiSizeSpecified
    {
      get { return _uiSize != null; }
      set { if (value == (_uiSize == null)) _uiSize = value ? this.uiSize : (float?)null; }
    }
    
    /// <summary>
    /// uiDirection is an int, unlike the float recruitDirection. A negative direction such as -1
    /// takes ten value bytes, because varint sign-extends to 64 bits.
    /// </summary>
    private int? _uiDirection = null;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"uiDirection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uiDirection
    {
      get { return _uiDirection ?? default(int); }
      set { _uiDirection = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uiDirectionSpecified
    {
      get { return _uiDirection != null; }
      set { if (value == (_uiDirection == null)) _uiDirection = value ? this.uiDirection : (int?)null; }
    }
    
    private float? _sceneSize = null;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"sceneSize", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float sceneSize
    {
      get { return _sceneSize ?? default(float); }
      set { _sceneSize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sceneSizeSpecified
    {
      get { return _sceneSize != null; }
      set { if (value == (_sceneSize == null)) _sceneSize = value ? this.sceneSize : (float?)null; }
    }
    
    private float? _taskUiSize = null;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"taskUiSize", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float taskUiSize
    {
      get { return _taskUiSize ?? default(float); }
      set { _taskUiSize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool taskUiSizeSpecified
    {
      get { return _taskUiSize != null; }
      set { if (value == (_taskUiSize == null)) _taskUiSize = value ? this.taskUiSize : (float?)null; }
    }
    
    /// <summary>
    /// moveActRate is a separate float from moveSpeed; absent reads as 0f, and nothing here derives
    /// one from the other.
    /// </summary>
    private float? _moveActRate = null;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"moveActRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float moveActRate
    {
      get { return _moveActRate ?? default(float); }
      set { _moveActRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool moveActRateSpecified
    {
      get { return _moveActRate != null; }
      set { if (value == (_moveActRate == null)) _moveActRate = value ? this.moveActRate : (float?)null; }
    }
    
    /// <summary>
    /// The head, chest, feet and hit positions each split into X, Y and Z optionals on consecutive
    /// tags 55 to 66. A partly set triple reads 0f for its missing axes: if only headPositionY =
    /// 1.2f was decoded, the point reads (0, 1.2, 0).
    /// </summary>
    private float? _headPositionX = null;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"headPositionX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float headPositionX
    {
      get { return _headPositionX ?? default(float); }
      set { _headPositionX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool headPositionXSpecified
    {
      get { return _headPositionX != null; }
      // Presence is tracked per axis, so a whole point needs all three flags checked. Turning
      // headPositionXSpecified on for an absent value stores 0f.
      set { if (value == (_headPositionX == null)) _headPositionX = value ? this.headPositionX : (float?)null; }
    }
    
    private float? _headPositionY = null;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"headPositionY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float headPositionY
    {
      get { return _headPositionY ?? default(float); }
      set { _headPositionY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool headPositionYSpecified
    {
      get { return _headPositionY != null; }
      set { if (value == (_headPositionY == null)) _headPositionY = value ? this.headPositionY : (float?)null; }
    }
    
    private float? _headPositionZ = null;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"headPositionZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float headPositionZ
    {
      get { return _headPositionZ ?? default(float); }
      set { _headPositionZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool headPositionZSpecified
    {
      get { return _headPositionZ != null; }
      set { if (value == (_headPositionZ == null)) _headPositionZ = value ? this.headPositionZ : (float?)null; }
    }
    
    /// <summary>
    /// chestPositionX, Y and Z on tags 58 to 60 each cost a two-byte key, (58 &lt;&lt; 3) | 5 = 469
    /// for X, plus four value bytes, so a fully set point adds 18 bytes.
    /// </summary>
    private float? _chestPositionX = null;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"chestPositionX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float chestPositionX
    {
      get { return _chestPositionX ?? default(float); }
      set { _chestPositionX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chestPositionXSpecified
    {
      get { return _chestPositionX != null; }
      set { if (value == (_chestPositionX == null)) _chestPositionX = value ? this.chestPositionX : (float?)null; }
    }
    
    private float? _chestPositionY = null;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"chestPositionY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float chestPositionY
    {
      get { return _chestPositionY ?? default(float); }
      set { _chestPositionY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chestPositionYSpecified
    {
      get { return _chestPositionY != null; }
      set { if (value == (_chestPositionY == null)) _chestPositionY = value ? this.chestPositionY : (float?)null; }
    }
    
    private float? _chestPositionZ = null;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"chestPositionZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float chestPositionZ
    {
      get { return _chestPositionZ ?? default(float); }
      set { _chestPositionZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chestPositionZSpecified
    {
      get { return _chestPositionZ != null; }
      set { if (value == (_chestPositionZ == null)) _chestPositionZ = value ? this.chestPositionZ : (float?)null; }
    }
    
    /// <summary>
    /// Feet coordinates follow the same per-axis rules as head and chest; no axis is derived from
    /// another.
    /// </summary>
    private float? _feetPositionX = null;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"feetPositionX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float feetPositionX
    {
      get { return _feetPositionX ?? default(float); }
      set { _feetPositionX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool feetPositionXSpecified
    {
      get { return _feetPositionX != null; }
      set { if (value == (_feetPositionX == null)) _feetPositionX = value ? this.feetPositionX : (float?)null; }
    }
    
    private float? _feetPositionY = null;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"feetPositionY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float feetPositionY
    {
      get { return _feetPositionY ?? default(float); }
      set { _feetPositionY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool feetPositionYSpecified
    {
      get { return _feetPositionY != null; }
      set { if (value == (_feetPositionY == null)) _feetPositionY = value ? this.feetPositionY : (float?)null; }
    }
    
    private float? _feetPositionZ = null;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"feetPositionZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float feetPositionZ
    {
      get { return _feetPositionZ ?? default(float); }
      set { _feetPositionZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool feetPositionZSpecified
    {
      get { return _feetPositionZ != null; }
      set { if (value == (_feetPositionZ == null)) _feetPositionZ = value ? this.feetPositionZ : (float?)null; }
    }
    
    private float? _hitPositionX = null;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"hitPositionX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hitPositionX
    {
      get { return _hitPositionX ?? default(float); }
      set { _hitPositionX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitPositionXSpecified
    {
      get { return _hitPositionX != null; }
      set { if (value == (_hitPositionX == null)) _hitPositionX = value ? this.hitPositionX : (float?)null; }
    }
    
    private float? _hitPositionY = null;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"hitPositionY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hitPositionY
    {
      get { return _hitPositionY ?? default(float); }
      set { _hitPositionY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitPositionYSpecified
    {
      get { return _hitPositionY != null; }
      set { if (value == (_hitPositionY == null)) _hitPositionY = value ? this.hitPositionY : (float?)null; }
    }
    
    /// <summary>
    /// hitPositionZ on tag 66 ends the run of position floats; the next number in use is 67, for
    /// descId.
    /// </summary>
    private float? _hitPositionZ = null;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"hitPositionZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hitPositionZ
    {
      get { return _hitPositionZ ?? default(float); }
      set { _hitPositionZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitPositionZSpecified
    {
      get { return _hitPositionZ != null; }
      set { if (value == (_hitPositionZ == null)) _hitPositionZ = value ? this.hitPositionZ : (float?)null; }
    }
    
    /// <summary>
    /// descId on tag 67 resumes the string fields after the position floats; absent reads as "".
    /// </summary>
    private string _descId = null;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"descId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// mirror is an int, not a bool, so any integer value is kept, and absent reads as 0; uiMirror
    /// below follows the same rule independently.
    /// </summary>
    private int? _mirror = null;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"mirror", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mirror
    {
      get { return _mirror ?? default(int); }
      set { _mirror = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mirrorSpecified
    {
      get { return _mirror != null; }
      set { if (value == (_mirror == null)) _mirror = value ? this.mirror : (int?)null; }
    }
    
    private int? _uiMirror = null;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"uiMirror", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uiMirror
    {
      get { return _uiMirror ?? default(int); }
      set { _uiMirror = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uiMirrorSpecified
    {
      get { return _uiMirror != null; }
      set { if (value == (_uiMirror == null)) _uiMirror = value ? this.uiMirror : (int?)null; }
    }
    
    /// <summary>
    /// Tags jump from 69 to 72. Numbers 70 and 71 are not mapped by this class, so incoming data
    /// with them lands in the extension store.
    /// </summary>
    private string _leftPoint = null;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"leftPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leftPoint
    {
      get { return _leftPoint ?? ""; }
      set { _leftPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftPointSpecified
    {
      get { return _leftPoint != null; }
      set { if (value == (_leftPoint == null)) _leftPoint = value ? this.leftPoint : null; }
    }
    
    /// <summary>
    /// leftPoint and rightPoint are independent strings; either may be absent while the other is
    /// set.
    /// </summary>
    private string _rightPoint = null;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"rightPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rightPoint
    {
      get { return _rightPoint ?? ""; }
      set { _rightPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rightPointSpecified
    {
      get { return _rightPoint != null; }
      set { if (value == (_rightPoint == null)) _rightPoint = value ? this.rightPoint : null; }
    }
    
    /// <summary>
    /// playEffect is a single optional string on tag 74, unlike the dead-effect lists that follow,
    /// which repeat and have no presence flag.
    /// </summary>
    private string _playEffect = null;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"playEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playEffect
    {
      get { return _playEffect ?? ""; }
      set { _playEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playEffectSpecified
    {
      get { return _playEffect != null; }
      set { if (value == (_playEffect == null)) _playEffect = value ? this.playEffect : null; }
    }
    
    /// <summary>
    /// Repeated strings get one length-delimited record per element under tag 75, in list order. An
    /// empty list writes nothing, and decoding into an existing object appends instead of
    /// replacing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _deadEffect = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(75, Name=@"deadEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> deadEffect
    {
      // Returns the same list instance every time, so changes made through it are what gets
      // serialized.
      get { return _deadEffect; }
    }
    
    /// <summary>
    /// deadBonePoint is a separate list; this class checks no relation between its length and the
    /// lengths of deadEffect or deadEffectDelay.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _deadBonePoint = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(76, Name=@"deadBonePoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> deadBonePoint
    {
      get { return _deadBonePoint; }
    }
    
    private readonly global::System.Collections.Generic.List<float> _deadEffectDelay = new global::System.Collections.Generic.List<float>();
    /// <summary>
    /// Not packed, so each float is its own tag 77 record. The key (77 &lt;&lt; 3) | 5 = 621 takes
    /// two bytes and the value 4 more, so three delays cost 3 × 6 = 18 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(77, Name=@"deadEffectDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> deadEffectDelay
    {
      get { return _deadEffectDelay; }
    }
    
    /// <summary>
    /// dialogPosX, Y and Z occupy tags 78 to 80, each written as a fixed 4-byte float after a
    /// two-byte key.
    /// </summary>
    private float? _dialogPosX = null;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"dialogPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dialogPosX
    {
      get { return _dialogPosX ?? default(float); }
      set { _dialogPosX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogPosXSpecified
    {
      get { return _dialogPosX != null; }
      set { if (value == (_dialogPosX == null)) _dialogPosX = value ? this.dialogPosX : (float?)null; }
    }
    
    /// <summary>
    /// dialogPosY reads 0f when absent, so a partly decoded dialog position mixes configured and
    /// default axes.
    /// </summary>
    private float? _dialogPosY = null;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"dialogPosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dialogPosY
    {
      get { return _dialogPosY ?? default(float); }
      set { _dialogPosY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogPosYSpecified
    {
      get { return _dialogPosY != null; }
      set { if (value == (_dialogPosY == null)) _dialogPosY = value ? this.dialogPosY : (float?)null; }
    }
    
    private float? _dialogPosZ = null;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"dialogPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dialogPosZ
    {
      get { return _dialogPosZ ?? default(float); }
      set { _dialogPosZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogPosZSpecified
    {
      get { return _dialogPosZ != null; }
      set { if (value == (_dialogPosZ == null)) _dialogPosZ = value ? this.dialogPosZ : (float?)null; }
    }
    
    /// <summary>
    /// The rotation floats on tags 81 to 83 are kept as given; this class does not normalize
    /// angles, so 370f stays 370f.
    /// </summary>
    private float? _dialogRotX = null;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"dialogRotX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dialogRotX
    {
      get { return _dialogRotX ?? default(float); }
      set { _dialogRotX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogRotXSpecified
    {
      get { return _dialogRotX != null; }
      set { if (value == (_dialogRotX == null)) _dialogRotX = value ? this.dialogRotX : (float?)null; }
    }
    
    private float? _dialogRotY = null;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"dialogRotY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dialogRotY
    {
      get { return _dialogRotY ?? default(float); }
      set { _dialogRotY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogRotYSpecified
    {
      get { return _dialogRotY != null; }
      set { if (value == (_dialogRotY == null)) _dialogRotY = value ? this.dialogRotY : (float?)null; }
    }
    
    private float? _dialogRotZ = null;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"dialogRotZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dialogRotZ
    {
      get { return _dialogRotZ ?? default(float); }
      set { _dialogRotZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogRotZSpecified
    {
      get { return _dialogRotZ != null; }
      set { if (value == (_dialogRotZ == null)) _dialogRotZ = value ? this.dialogRotZ : (float?)null; }
    }
    
    /// <summary>
    /// An absent dialogScale reads 0f, not 1f, so a missing scale cannot be told from an explicit
    /// zero unless dialogScaleSpecified is checked.
    /// </summary>
    private float? _dialogScale = null;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"dialogScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dialogScale
    {
      get { return _dialogScale ?? default(float); }
      set { _dialogScale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogScaleSpecified
    {
      get { return _dialogScale != null; }
      set { if (value == (_dialogScale == null)) _dialogScale = value ? this.dialogScale : (float?)null; }
    }
    
    /// <summary>
    /// Repeated nested messages under tag 85: each PBSkillEffectDetailConf is written as its own
    /// length-delimited record. The list may be empty or hold duplicates, and nothing here removes
    /// them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBSkillEffectDetailConf> _effectDetailList = new global::System.Collections.Generic.List<PBSkillEffectDetailConf>();
    [global::ProtoBuf.ProtoMember(85, Name=@"effectDetailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBSkillEffectDetailConf> effectDetailList
    {
      get { return _effectDetailList; }
    }
    
    /// <summary>
    /// showId is an int stored independently of gid; nothing here requires the two to be equal or
    /// related.
    /// </summary>
    private int? _showId = null;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"showId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showId
    {
      get { return _showId ?? default(int); }
      set { _showId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showIdSpecified
    {
      get { return _showId != null; }
      set { if (value == (_showId == null)) _showId = value ? this.showId : (int?)null; }
    }
    
    /// <summary>
    /// hurtRate is a float with no range limit; a decoded 0.25f reads back exactly, since fixed32
    /// keeps the float's bits.
    /// </summary>
    private float? _hurtRate = null;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"hurtRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hurtRate
    {
      get { return _hurtRate ?? default(float); }
      set { _hurtRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hurtRateSpecified
    {
      get { return _hurtRate != null; }
      // Setting hurtRateSpecified true on an absent value stores 0f, so a zero hurtRate is then
      // written explicitly under tag 87.
      set { if (value == (_hurtRate == null)) _hurtRate = value ? this.hurtRate : (float?)null; }
    }
    
    /// <summary>
    /// recruitDirection on tag 88 is a float, unlike the int uiDirection, so fractional directions
    /// such as 45.5f are preserved.
    /// </summary>
    private float? _recruitDirection = null;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"recruitDirection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float recruitDirection
    {
      get { return _recruitDirection ?? default(float); }
      set { _recruitDirection = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool recruitDirectionSpecified
    {
      get { return _recruitDirection != null; }
      set { if (value == (_recruitDirection == null)) _recruitDirection = value ? this.recruitDirection : (float?)null; }
    }
    
    /// <summary>
    /// warriorPassiveId on tag 89 is the highest tag this class maps.
    /// </summary>
    private string _warriorPassiveId = null;
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"warriorPassiveId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string warriorPassiveId
    {
      get { return _warriorPassiveId ?? ""; }
      set { _warriorPassiveId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool warriorPassiveIdSpecified
    {
      get { return _warriorPassiveId != null; }
      // As with the other strings, setting this flag true on an absent value stores "", so an
      // empty string is written under tag 89.
      set { if (value == (_warriorPassiveId == null)) _warriorPassiveId = value ? this.warriorPassiveId : null; }
    }
    
    /// <summary>
    /// Keeps any tags this class does not map, such as the skipped numbers 2, 3, 9 and 12, captured
    /// during decoding so they are written again on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference;
    /// the helper allocates the extension store lazily when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
