/*
 * Defines the protobuf-net message contract PBFlagEffectConf, with eight optional scalar fields
 * under tags 1 to 8: five integers, two strings and one boolean. Every field follows one pattern:
 * a nullable backing value where null means absent, a property that returns the type's default
 * when absent, and a Specified property that reports presence and can add or remove it. Only
 * present fields are written. A value set to 0, false or an empty string still goes on the wire,
 * while one never set, or since cleared, does not.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBFlagEffectConf")]
  public class PBFlagEffectConf : global::ProtoBuf.IExtensible
  {
    public PBFlagEffectConf() {}
    
    /// <summary>
    /// Integers use TwosComplement, a plain varint: small non-negative numbers take one byte, while
    /// any negative number takes ten.
    /// </summary>
    private int? _flagNO = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flagNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flagNO
    {
      get { return _flagNO ?? default(int); }
      set { _flagNO = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flagNOSpecified
    {
      get { return _flagNO != null; }
      set { if (value == (_flagNO == null)) _flagNO = value ? this.flagNO : (int?)null; }
    }
    
    private int? _mountType = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mountType
    {
      get { return _mountType ?? default(int); }
      set { _mountType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mountTypeSpecified
    {
      get { return _mountType != null; }
      set { if (value == (_mountType == null)) _mountType = value ? this.mountType : (int?)null; }
    }
    
    private string _effectName = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effectName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string effectName
    {
      get { return _effectName ?? ""; }
      set { _effectName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effectNameSpecified
    {
      get { return _effectName != null; }
      set { if (value == (_effectName == null)) _effectName = value ? this.effectName : null; }
    }
    
    private int? _effectSpecialShow = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"effectSpecialShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effectSpecialShow
    {
      get { return _effectSpecialShow ?? default(int); }
      set { _effectSpecialShow = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effectSpecialShowSpecified
    {
      get { return _effectSpecialShow != null; }
      set { if (value == (_effectSpecialShow == null)) _effectSpecialShow = value ? this.effectSpecialShow : (int?)null; }
    }
    
    /// <summary>
    /// The backing field is a bool? so that a sent false differs from no value at all; the getter
    /// alone cannot show that difference.
    /// </summary>
    private bool? _followBone = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"followBone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool followBone
    {
      get { return _followBone ?? default(bool); }
      set { _followBone = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool followBoneSpecified
    {
      get { return _followBone != null; }
      // This follows the same toggle rule as the other fields. Setting true on an absent flag
      // stores false and marks it present. Setting false removes it, whatever value it held.
      set { if (value == (_followBone == null)) _followBone = value ? this.followBone : (bool?)null; }
    }
    
    private int? _offsetIgnoreType = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"offsetIgnoreType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int offsetIgnoreType
    {
      get { return _offsetIgnoreType ?? default(int); }
      set { _offsetIgnoreType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool offsetIgnoreTypeSpecified
    {
      get { return _offsetIgnoreType != null; }
      set { if (value == (_offsetIgnoreType == null)) _offsetIgnoreType = value ? this.offsetIgnoreType : (int?)null; }
    }
    
    /// <summary>
    /// Reads as an empty string when absent; check showStringIDSpecified before treating the value
    /// as sent.
    /// </summary>
    private string _showStringID = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"showStringID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string showStringID
    {
      get { return _showStringID ?? ""; }
      set { _showStringID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showStringIDSpecified
    {
      get { return _showStringID != null; }
      set { if (value == (_showStringID == null)) _showStringID = value ? this.showStringID : null; }
    }
    
    /// <summary>
    /// Assigning any number to specialSkillGid, including 0, marks tag 8 present; use
    /// specialSkillGidSpecified = false to remove it.
    /// </summary>
    private int? _specialSkillGid = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"specialSkillGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int specialSkillGid
    {
      get { return _specialSkillGid ?? default(int); }
      set { _specialSkillGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool specialSkillGidSpecified
    {
      get { return _specialSkillGid != null; }
      set { if (value == (_specialSkillGid == null)) _specialSkillGid = value ? this.specialSkillGid : (int?)null; }
    }
    
    /// <summary>
    /// Fields read from the wire under tags this class does not map, such as 9 and above, are
    /// stored here, so they are written back out on a read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
