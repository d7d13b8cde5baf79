/*
 * Defines a protobuf-net message of four optional int fields; it is the element type of
 * PBTaskConf.conditionList further down. Each value lives in a nullable field and reads as 0 when
 * absent. Its Specified property reports presence and, when set, either materializes the current
 * value or clears it. Fields not declared here are preserved through the extension object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTaskConditionConf")]
  public class PBTaskConditionConf : global::ProtoBuf.IExtensible
  {
    public PBTaskConditionConf() {}
    
    private int? _conditionType = null;
    /// <summary>
    /// Encoded as a plain varint, so a negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"conditionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Example: true with _conditionType null stores 0 and marks the field present; false with a
      // stored 7 sets it to null; a request matching the current state changes nothing.
      set { if (value == (_conditionType == null)) _conditionType = value ? this.conditionType : (int?)null; }
    }
    
    private int? _condition1 = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"condition1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int condition1
    {
      get { return _condition1 ?? default(int); }
      set { _condition1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool condition1Specified
    {
      get { return _condition1 != null; }
      set { if (value == (_condition1 == null)) _condition1 = value ? this.condition1 : (int?)null; }
    }
    
    private int? _condition2 = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"condition2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int condition2
    {
      get { return _condition2 ?? default(int); }
      set { _condition2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool condition2Specified
    {
      get { return _condition2 != null; }
      set { if (value == (_condition2 == null)) _condition2 = value ? this.condition2 : (int?)null; }
    }
    
    private int? _targetCount = null;
    /// <summary>
    /// Absent and explicitly zero both read as 0 here; only targetCountSpecified tells them apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetCount
    {
      get { return _targetCount ?? default(int); }
      set { _targetCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetCountSpecified
    {
      get { return _targetCount != null; }
      set { if (value == (_targetCount == null)) _targetCount = value ? this.targetCount : (int?)null; }
    }
    
    /// <summary>
    /// Holds unrecognized tags from the input so they are emitted again on serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
