/*
 * Defines a protobuf-net message with an optional float, an optional string and an optional int.
 * Each is stored so that absence is distinct from 0, 0.0 or an empty string. Getters hide absence
 * behind those defaults, and the Specified properties expose or switch it.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTechLevelConf")]
  public class PBTechLevelConf : global::ProtoBuf.IExtensible
  {
    public PBTechLevelConf() {}
    
    private float? _techVal = null;
    /// <summary>
    /// FixedSize writes the float as a four-byte fixed32 on the wire, whatever its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"techVal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float techVal
    {
      get { return _techVal ?? default(float); }
      set { _techVal = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool techValSpecified
    {
      get { return _techVal != null; }
      // Example: on an absent field, setting techValSpecified to true stores 0.0f. On a field
      // holding 1.5, setting it to false resets it to null, so the getter then returns 0.
      set { if (value == (_techVal == null)) _techVal = value ? this.techVal : (float?)null; }
    }
    
    private string _techAttribute = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"techAttribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string techAttribute
    {
      // Absent reads as ""; techAttributeSpecified tells that apart from an explicit empty string.
      get { return _techAttribute ?? ""; }
      set { _techAttribute = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool techAttributeSpecified
    {
      get { return _techAttribute != null; }
      set { if (value == (_techAttribute == null)) _techAttribute = value ? this.techAttribute : null; }
    }
    
    private int? _level = null;
    /// <summary>
    /// Tag 3 carries an int as a varint, separate from the float at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
