/*
 * Declares a protobuf-net message with three optional int fields at tags 1, 2 and 10, each kept in
 * a nullable so a missing field can be told apart from a zero. The getters return 0 for absent
 * fields, and the Specified properties report or toggle presence.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGuideDetailConf")]
  public class PBGuideDetailConf : global::ProtoBuf.IExtensible
  {
    public PBGuideDetailConf() {}
    
    private int? _guideGid = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guideGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guideGid
    {
      get { return _guideGid ?? default(int); }
      set { _guideGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guideGidSpecified
    {
      get { return _guideGid != null; }
      set { if (value == (_guideGid == null)) _guideGid = value ? this.guideGid : (int?)null; }
    }
    
    private int? _step = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int step
    {
      get { return _step ?? default(int); }
      set { _step = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stepSpecified
    {
      get { return _step != null; }
      set { if (value == (_step == null)) _step = value ? this.step : (int?)null; }
    }
    
    private int? _scenarioId = null;
    /// <summary>
    /// Tags 3 to 9 are not declared here. If encoded data carries them, the serializer stores them
    /// in the extension object instead of failing. Tag 10 still fits a one-byte key because it is
    /// below 16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"scenarioId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scenarioId
    {
      get { return _scenarioId ?? default(int); }
      set { _scenarioId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scenarioIdSpecified
    {
      get { return _scenarioId != null; }
      // Only a change of presence assigns. True on an absent field stores 0, and false on a
      // present one resets it to null.
      set { if (value == (_scenarioId == null)) _scenarioId = value ? this.scenarioId : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
