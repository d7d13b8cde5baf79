/*
 * Holds one protobuf-net message with an optional string and two optional doubles, each in a
 * nullable backing field so presence is tracked apart from the value. Readers get "" or 0.0 for
 * unset members and check the *Specified properties when that difference matters. PBEquipConf
 * carries instances of this class as entries in its attribute lists.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEquipAttributeConf")]
  public class PBEquipAttributeConf : global::ProtoBuf.IExtensible
  {
    public PBEquipAttributeConf() {}
    
    private string _attrType = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attrType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attrType
    {
      get { return _attrType ?? ""; }
      set { _attrType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrTypeSpecified
    {
      get { return _attrType != null; }
      set { if (value == (_attrType == null)) _attrType = value ? this.attrType : null; }
    }
    
    private double? _initValue = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"initValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double initValue
    {
      get { return _initValue ?? default(double); }
      set { _initValue = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool initValueSpecified
    {
      get { return _initValue != null; }
      // With _initValue null, setting true stores 0.0; with _initValue 3.5, setting true keeps 3.5
      // and setting false drops it to null.
      set { if (value == (_initValue == null)) _initValue = value ? this.initValue : (double?)null; }
    }
    
    private double? _attrGrowth = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attrGrowth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double attrGrowth
    {
      get { return _attrGrowth ?? default(double); }
      set { _attrGrowth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrGrowthSpecified
    {
      get { return _attrGrowth != null; }
      set { if (value == (_attrGrowth == null)) _attrGrowth = value ? this.attrGrowth : (double?)null; }
    }
    
    /// <summary>
    /// Stays null until the library requests it, then holds any decoded tag other than 1 to 3 so it
    /// is carried into later writes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
