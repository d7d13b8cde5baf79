/*
 * Defines a protobuf-net message contract named PBEquipEnhanceConf with five optional 32-bit
 * integer fields under tags 1 to 5, plus a slot for unknown fields. Each field keeps a nullable
 * backing value, so the object can tell a field that was never set from one set to zero. The
 * public property reads through to that value, and the matching Specified property reports
 * presence and can switch it on or off. The serializer reads these properties when writing and
 * fills them when reading, so no call order is needed beyond constructing the object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEquipEnhanceConf")]
  public class PBEquipEnhanceConf : global::ProtoBuf.IExtensible
  {
    public PBEquipEnhanceConf() {}
    
    /// <summary>
    /// Null means the field is absent from the message; any value, even 0, means it is present and
    /// will be written.
    /// </summary>
    private int? _equipType = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipType
    {
      // An absent field reads as 0, so check equipTypeSpecified when a missing value and a real 0
      // must be told apart.
      get { return _equipType ?? default(int); }
      set { _equipType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equipTypeSpecified
    {
      get { return _equipType != null; }
      // Acts only when the requested state differs from the current one. On a fresh object,
      // setting true stores this.equipType, which is 0, so tag 1 becomes present with 0. Setting
      // false drops the value back to null. Setting true when the field is already present keeps
      // the stored number.
      set { if (value == (_equipType == null)) _equipType = value ? this.equipType : (int?)null; }
    }
    
    private int? _equipQuality = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipQuality
    {
      get { return _equipQuality ?? default(int); }
      set { _equipQuality = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equipQualitySpecified
    {
      get { return _equipQuality != null; }
      set { if (value == (_equipQuality == null)) _equipQuality = value ? this.equipQuality : (int?)null; }
    }
    
    private int? _equipLevel = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipLevel
    {
      get { return _equipLevel ?? default(int); }
      set { _equipLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equipLevelSpecified
    {
      get { return _equipLevel != null; }
      set { if (value == (_equipLevel == null)) _equipLevel = value ? this.equipLevel : (int?)null; }
    }
    
    private int? _enhanceGold = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enhanceGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhanceGold
    {
      get { return _enhanceGold ?? default(int); }
      set { _enhanceGold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enhanceGoldSpecified
    {
      get { return _enhanceGold != null; }
      set { if (value == (_enhanceGold == null)) _enhanceGold = value ? this.enhanceGold : (int?)null; }
    }
    
    private int? _returnGold = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"returnGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int returnGold
    {
      get { return _returnGold ?? default(int); }
      set { _returnGold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool returnGoldSpecified
    {
      get { return _returnGold != null; }
      set { if (value == (_returnGold == null)) _returnGold = value ? this.returnGold : (int?)null; }
    }
    
    /// <summary>
    /// Holds fields read from the wire under tags this class does not map; the library creates it
    /// lazily, and only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
