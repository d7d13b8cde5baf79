/*
 * Carries one attribute entry for protobuf-net: an optional string attrType at tag 1 and an
 * optional double extra at tag 2, each with a Specified flag for presence. PBArtifactLevelConf
 * keeps a list of these.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBArtifactAttrConf")]
  public class PBArtifactAttrConf : global::ProtoBuf.IExtensible
  {
    public PBArtifactAttrConf() {}
    
    private string _attrType = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attrType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attrType
    {
      // An absent attrType reads as the empty string, so an empty value and a missing one look the
      // same here; attrTypeSpecified separates them.
      get { return _attrType ?? ""; }
      set { _attrType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrTypeSpecified
    {
      get { return _attrType != null; }
      // Setting true on an absent string stores "" as present; setting false clears it to null
      // whatever text it held.
      set { if (value == (_attrType == null)) _attrType = value ? this.attrType : null; }
    }
    
    private double? _extra = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"extra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double extra
    {
      get { return _extra ?? default(double); }
      set { _extra = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extraSpecified
    {
      get { return _extra != null; }
      set { if (value == (_extra == null)) _extra = value ? this.extra : (double?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
