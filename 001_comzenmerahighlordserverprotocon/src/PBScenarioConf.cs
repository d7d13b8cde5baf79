/*
 * Holds one scenario entry as a protobuf-net message. It contains game-point and time-point types,
 * two numbers named gamePoint and serialNumber, an interlocutor type and id, model, animation,
 * dialog and texture references, a timeline value, and three repeated float lists for position,
 * rotation and scale. Two nested enums type the gamePointType and interlocutorType fields, and
 * both are written as varint numbers rather than names. Each optional member pairs a nullable
 * backing field with a Specified flag, so an unset field reads as its default while presence still
 * decides what is serialized.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBScenarioConf")]
  public class PBScenarioConf : global::ProtoBuf.IExtensible
  {
    public PBScenarioConf() {}
    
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
    /// The enum field is stored as nullable so that unset is distinct from a set value. The getter
    /// falls back to GP1x6x12, which is the enum's only member and has value 0.
    /// </summary>
    private PBScenarioConf.PBGamePointType? _gamePointType = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gamePointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBScenarioConf.PBGamePointType gamePointType
    {
      get { return _gamePointType ?? PBScenarioConf.PBGamePointType.GP1x6x12; }
      set { _gamePointType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gamePointTypeSpecified
    {
      get { return _gamePointType != null; }
      // The cast to PBGamePointType? gives the conditional a common type. Turning the flag on for
      // an unset field stores GP1x6x12.
      set { if (value == (_gamePointType == null)) _gamePointType = value ? this.gamePointType : (PBScenarioConf.PBGamePointType?)null; }
    }
    
    /// <summary>
    /// timePointType is a plain int rather than an enum, so any integer is accepted and written as
    /// given.
    /// </summary>
    private int? _timePointType = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timePointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timePointType
    {
      get { return _timePointType ?? default(int); }
      set { _timePointType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timePointTypeSpecified
    {
      get { return _timePointType != null; }
      set { if (value == (_timePointType == null)) _timePointType = value ? this.timePointType : (int?)null; }
    }
    
    private int? _gamePoint = null;
    /// <summary>
    /// gamePoint and serialNumber are independent optional ints. Nothing here checks them for
    /// duplicates across entries, and each reads 0 when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gamePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gamePoint
    {
      get { return _gamePoint ?? default(int); }
      set { _gamePoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gamePointSpecified
    {
      get { return _gamePoint != null; }
      set { if (value == (_gamePoint == null)) _gamePoint = value ? this.gamePoint : (int?)null; }
    }
    
    private int? _serialNumber = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serialNumber
    {
      get { return _serialNumber ?? default(int); }
      set { _serialNumber = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialNumberSpecified
    {
      get { return _serialNumber != null; }
      set { if (value == (_serialNumber == null)) _serialNumber = value ? this.serialNumber : (int?)null; }
    }
    
    private PBScenarioConf.PBInterlocutorType? _interlocutorType = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"interlocutorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBScenarioConf.PBInterlocutorType interlocutorType
    {
      // When unset, the getter falls back to PLAYER, which is 0. Reading interlocutorType
      // therefore cannot tell an unset field from an explicit PLAYER; use
      // interlocutorTypeSpecified for that.
      get { return _interlocutorType ?? PBScenarioConf.PBInterlocutorType.PLAYER; }
      set { _interlocutorType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool interlocutorTypeSpecified
    {
      get { return _interlocutorType != null; }
      set { if (value == (_interlocutorType == null)) _interlocutorType = value ? this.interlocutorType : (PBScenarioConf.PBInterlocutorType?)null; }
    }
    
    private string _interlocutorId = null;
    /// <summary>
    /// This id is a string, while interlocutorType is numeric. The two are not cross-checked, and
    /// the id reads as "" when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"interlocutorId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string interlocutorId
    {
      get { return _interlocutorId ?? ""; }
      set { _interlocutorId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool interlocutorIdSpecified
    {
      get { return _interlocutorId != null; }
      set { if (value == (_interlocutorId == null)) _interlocutorId = value ? this.interlocutorId : null; }
    }
    
    private string _model = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string model
    {
      get { return _model ?? ""; }
      set { _model = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modelSpecified
    {
      get { return _model != null; }
      set { if (value == (_model == null)) _model = value ? this.model : null; }
    }
    
    private int? _animationType = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"animationType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int animationType
    {
      get { return _animationType ?? default(int); }
      set { _animationType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool animationTypeSpecified
    {
      get { return _animationType != null; }
      set { if (value == (_animationType == null)) _animationType = value ? this.animationType : (int?)null; }
    }
    
    private float? _timeline = null;
    /// <summary>
    /// The timeline value is written as four fixed bytes under tag 10 and reads as 0f when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"timeline", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float timeline
    {
      get { return _timeline ?? default(float); }
      set { _timeline = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timelineSpecified
    {
      get { return _timeline != null; }
      set { if (value == (_timeline == null)) _timeline = value ? this.timeline : (float?)null; }
    }
    
    private string _dialogId = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dialogId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dialogId
    {
      get { return _dialogId ?? ""; }
      set { _dialogId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogIdSpecified
    {
      get { return _dialogId != null; }
      set { if (value == (_dialogId == null)) _dialogId = value ? this.dialogId : null; }
    }
    
    /// <summary>
    /// position, rotation and scale are three independent readonly lists. Nothing here fixes their
    /// lengths or keeps them equal, so an entry can carry any number of floats, including none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _position = new global::System.Collections.Generic.List<float>();
    /// <summary>
    /// FixedSize without IsPacked writes every float as its own tag-12 entry: a one-byte key (12
    /// shifted left three bits plus 5 is 101) followed by four data bytes. Three floats therefore
    /// cost 15 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> position
    {
      get { return _position; }
    }
    
    private readonly global::System.Collections.Generic.List<float> _rotation = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(13, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> rotation
    {
      get { return _rotation; }
    }
    
    /// <summary>
    /// As with position and rotation, decoding appends to the existing contents, so clear the list
    /// before reading into a reused object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _scale = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(14, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> scale
    {
      get { return _scale; }
    }
    
    private string _texture = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"texture", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private int? _roleId = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleId
    {
      get { return _roleId ?? default(int); }
      set { _roleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIdSpecified
    {
      get { return _roleId != null; }
      set { if (value == (_roleId == null)) _roleId = value ? this.roleId : (int?)null; }
    }
    
    /// <summary>
    /// This nested enum has a single member, 0, which is also what gamePointType returns when the
    /// field is unset.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBGamePointType")]
    public enum PBGamePointType
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"GP1x6x12")]
      GP1x6x12 = 0
    }
    
    /// <summary>
    /// Three interlocutor kinds numbered 0 to 2. PLAYER, as 0, doubles as the interlocutorType
    /// fallback.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBInterlocutorType")]
    public enum PBInterlocutorType
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"PLAYER")]
      PLAYER = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"WOLF")]
      WOLF = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"ENEMY")]
      ENEMY = 2
    }
    
    /// <summary>
    /// Holds wire fields this message does not map to a property. It stays null until first
    /// requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit IExtensible implementation, reachable only through the interface. The
    /// ref argument lets the helper allocate the extension and store it in place.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
