/*
 * Maps an optional level to an optional popCount, each backed by a nullable int so an unset value
 * reads 0 while its Specified flag stays false.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuildingPopulationConf")]
  public class PBBuildingPopulationConf : global::ProtoBuf.IExtensible
  {
    public PBBuildingPopulationConf() {}
    
    /// <summary>
    /// Assigning 0 still makes levelSpecified true, because the setter stores whatever it receives.
    /// </summary>
    private int? _level = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    /// <summary>
    /// popCount returns 0 when absent, so a consumer cannot tell an explicit 0 from a missing field
    /// without popCountSpecified.
    /// </summary>
    private int? _popCount = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"popCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int popCount
    {
      get { return _popCount ?? default(int); }
      set { _popCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool popCountSpecified
    {
      get { return _popCount != null; }
      // Turning the flag on for an absent popCount stores 0; turning it off discards the stored
      // count.
      set { if (value == (_popCount == null)) _popCount = value ? this.popCount : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
