/*
 * Maps a protobuf-net message with nine optional fields: five ints at tags 1 to 5, a bool at tag 6
 * and three strings at tags 7 to 9. Every field uses the same pattern: a nullable backing member,
 * a getter that substitutes a default when the value is absent, and a Specified property for
 * presence. Strings differ from the value fields in one way: assigning null through the main
 * setter clears presence, which an int or bool setter cannot do.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGuideConf")]
  public class PBGuideConf : global::ProtoBuf.IExtensible
  {
    public PBGuideConf() {}
    
    /// <summary>
    /// Because the getter folds null into 0, a message decoded with gid absent and one with gid
    /// explicitly 0 read the same unless gidSpecified is checked.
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
    
    private int? _stepNum = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stepNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stepNum
    {
      get { return _stepNum ?? default(int); }
      set { _stepNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stepNumSpecified
    {
      get { return _stepNum != null; }
      set { if (value == (_stepNum == null)) _stepNum = value ? this.stepNum : (int?)null; }
    }
    
    private int? _actionType = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actionType
    {
      get { return _actionType ?? default(int); }
      set { _actionType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actionTypeSpecified
    {
      get { return _actionType != null; }
      set { if (value == (_actionType == null)) _actionType = value ? this.actionType : (int?)null; }
    }
    
    private int? _level = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _preGid = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"preGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int preGid
    {
      get { return _preGid ?? default(int); }
      set { _preGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool preGidSpecified
    {
      get { return _preGid != null; }
      set { if (value == (_preGid == null)) _preGid = value ? this.preGid : (int?)null; }
    }
    
    private bool? _isForce = null;
    /// <summary>
    /// DataFormat.Default for a bool writes a single varint byte, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isForce", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isForce
    {
      // An unset flag reads as false, the same as one explicitly encoded as false.
      get { return _isForce ?? default(bool); }
      set { _isForce = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isForceSpecified
    {
      get { return _isForce != null; }
      set { if (value == (_isForce == null)) _isForce = value ? this.isForce : (bool?)null; }
    }
    
    /// <summary>
    /// Null marks the string absent. An empty string is a present value and is still written, as a
    /// zero-length field.
    /// </summary>
    private string _popText = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"popText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string popText
    {
      // Callers never get null from this getter, so code that needs to know whether the text was
      // supplied must use popTextSpecified.
      get { return _popText ?? ""; }
      // Assigning null here makes popTextSpecified false again, while assigning "" keeps it true.
      set { _popText = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool popTextSpecified
    {
      get { return _popText != null; }
      // Switching the flag on for a missing string stores "" from the getter, so the field becomes
      // a present empty string.
      set { if (value == (_popText == null)) _popText = value ? this.popText : null; }
    }
    
    private string _iconName = null;
    /// <summary>
    /// Tag 8 is the key on the wire. Renaming the property keeps encoded data readable, but
    /// changing the number does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"iconName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string iconName
    {
      get { return _iconName ?? ""; }
      set { _iconName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconNameSpecified
    {
      get { return _iconName != null; }
      set { if (value == (_iconName == null)) _iconName = value ? this.iconName : null; }
    }
    
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. protobuf-net calls it while decoding to store fields whose tags this class does
    /// not declare.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
