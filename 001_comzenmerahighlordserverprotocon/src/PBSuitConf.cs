/*
 * Defines a protobuf-net message contract of four optional int fields, each held in a nullable
 * backing field so that absence is tracked separately from a zero value. The getters return 0 when
 * a field is absent, the Specified companions report and toggle presence, and the serializer
 * writes only present fields. Unknown tags are kept in the extension object so they are written
 * back out.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSuitConf")]
  public class PBSuitConf : global::ProtoBuf.IExtensible
  {
    public PBSuitConf() {}
    
    /// <summary>
    /// Stays null until decoding finds tag 1 or suitId is assigned; until then the getter reports
    /// 0.
    /// </summary>
    private int? _suitId = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int suitId
    {
      get { return _suitId ?? default(int); }
      set { _suitId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool suitIdSpecified
    {
      get { return _suitId != null; }
      set { if (value == (_suitId == null)) _suitId = value ? this.suitId : (int?)null; }
    }
    
    private int? _actNum = null;
    /// <summary>
    /// Tag 3 follows tag 1; decoding matches by number, so the gap causes no misalignment.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actNum
    {
      get { return _actNum ?? default(int); }
      set { _actNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actNumSpecified
    {
      get { return _actNum != null; }
      // Setting actNumSpecified to true on an absent field stores 0 and makes it present. Setting
      // it to false drops any stored value: a 5 becomes null and then reads back as 0.
      set { if (value == (_actNum == null)) _actNum = value ? this.actNum : (int?)null; }
    }
    
    private int? _effectId = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"effectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effectId
    {
      get { return _effectId ?? default(int); }
      set { _effectId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effectIdSpecified
    {
      get { return _effectId != null; }
      set { if (value == (_effectId == null)) _effectId = value ? this.effectId : (int?)null; }
    }
    
    private int? _completeAttr = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"completeAttr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int completeAttr
    {
      get { return _completeAttr ?? default(int); }
      set { _completeAttr = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool completeAttrSpecified
    {
      get { return _completeAttr != null; }
      // A request that matches the current state changes nothing, so enabling an already present
      // completeAttr keeps its value.
      set { if (value == (_completeAttr == null)) _completeAttr = value ? this.completeAttr : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
