/*
 * Holds one entry keyed by two strings, attackType and armorType, with a float rate, all optional
 * and serialized by protobuf-net. Strings read as "" and the rate as 0 while absent, so code that
 * needs to know whether a pair or rate was actually supplied checks the Specified flags.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAttackArmorConf")]
  public class PBAttackArmorConf : global::ProtoBuf.IExtensible
  {
    public PBAttackArmorConf() {}
    
    private string _attackType = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attackType
    {
      get { return _attackType ?? ""; }
      set { _attackType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackTypeSpecified
    {
      get { return _attackType != null; }
      set { if (value == (_attackType == null)) _attackType = value ? this.attackType : null; }
    }
    
    private string _armorType = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"armorType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string armorType
    {
      get { return _armorType ?? ""; }
      set { _armorType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool armorTypeSpecified
    {
      get { return _armorType != null; }
      set { if (value == (_armorType == null)) _armorType = value ? this.armorType : null; }
    }
    
    private float? _rate = null;
    /// <summary>
    /// FixedSize writes the float as four bytes in the fixed32 wire type whatever its value; no
    /// range is enforced here, so NaN or negative rates pass through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rate
    {
      get { return _rate ?? default(float); }
      set { _rate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rateSpecified
    {
      get { return _rate != null; }
      // Setting rateSpecified true on an absent rate stores 0.0 as present, so an explicit zero
      // rate is written rather than omitted.
      set { if (value == (_rate == null)) _rate = value ? this.rate : (float?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
