/*
 * Holds the settings of one skill effect as a protobuf-net message. These are a start effect name
 * and a bone name as strings, a follow flag, a start delay, a survival time, and a start position
 * split into X, Y and Z. Every field is optional and backed by a nullable value or a null string.
 * When nothing was set, the getters return "", false or 0, while the Specified properties report
 * presence for serialization.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSkillEffectDetailConf")]
  public class PBSkillEffectDetailConf : global::ProtoBuf.IExtensible
  {
    public PBSkillEffectDetailConf() {}
    
    /// <summary>
    /// Unlike the value-type fields, assigning null through startEffectName clears it, so
    /// startEffectNameSpecified turns false; assigning "" keeps it present.
    /// </summary>
    private string _startEffectName = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startEffectName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string startEffectName
    {
      get { return _startEffectName ?? ""; }
      set { _startEffectName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startEffectNameSpecified
    {
      get { return _startEffectName != null; }
      // Setting true on an unset name stores "" from the getter, which makes an empty name
      // present. Setting false on a set name clears it, and asking for the current state does
      // nothing. The bool and float setters below follow the same rule with false and 0.
      set { if (value == (_startEffectName == null)) _startEffectName = value ? this.startEffectName : null; }
    }
    
    private string _boneName = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"boneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string boneName
    {
      get { return _boneName ?? ""; }
      set { _boneName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool boneNameSpecified
    {
      get { return _boneName != null; }
      set { if (value == (_boneName == null)) _boneName = value ? this.boneName : null; }
    }
    
    private bool? _followPoint = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"followPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool followPoint
    {
      get { return _followPoint ?? default(bool); }
      set { _followPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool followPointSpecified
    {
      get { return _followPoint != null; }
      set { if (value == (_followPoint == null)) _followPoint = value ? this.followPoint : (bool?)null; }
    }
    
    private float? _startDelay = null;
    /// <summary>
    /// FixedSize encodes the float as a fixed 32-bit value under tag 4; the other float fields here
    /// use the same format under their own tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"startDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startDelay
    {
      get { return _startDelay ?? default(float); }
      set { _startDelay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startDelaySpecified
    {
      get { return _startDelay != null; }
      set { if (value == (_startDelay == null)) _startDelay = value ? this.startDelay : (float?)null; }
    }
    
    private float? _survivalTime = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"survivalTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float survivalTime
    {
      get { return _survivalTime ?? default(float); }
      set { _survivalTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool survivalTimeSpecified
    {
      get { return _survivalTime != null; }
      set { if (value == (_survivalTime == null)) _survivalTime = value ? this.survivalTime : (float?)null; }
    }
    
    /// <summary>
    /// Each axis is its own optional field, so a message with only X = 1.5 reads back as position
    /// (1.5, 0, 0). Only the three Specified flags tell which axes were really given.
    /// </summary>
    private float? _startPositionX = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"startPositionX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startPositionX
    {
      get { return _startPositionX ?? default(float); }
      set { _startPositionX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startPositionXSpecified
    {
      get { return _startPositionX != null; }
      set { if (value == (_startPositionX == null)) _startPositionX = value ? this.startPositionX : (float?)null; }
    }
    
    private float? _startPositionY = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"startPositionY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startPositionY
    {
      get { return _startPositionY ?? default(float); }
      set { _startPositionY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startPositionYSpecified
    {
      get { return _startPositionY != null; }
      set { if (value == (_startPositionY == null)) _startPositionY = value ? this.startPositionY : (float?)null; }
    }
    
    private float? _startPositionZ = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"startPositionZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startPositionZ
    {
      get { return _startPositionZ ?? default(float); }
      set { _startPositionZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startPositionZSpecified
    {
      get { return _startPositionZ != null; }
      set { if (value == (_startPositionZ == null)) _startPositionZ = value ? this.startPositionZ : (float?)null; }
    }
    
    /// <summary>
    /// Stores tags this message does not declare so they survive being read and written again. It
    /// is created only when GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
