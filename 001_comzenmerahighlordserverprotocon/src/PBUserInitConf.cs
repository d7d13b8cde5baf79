/*
 * Holds a set of optional starting numbers plus a list of PBConfReward entries as a protobuf-net
 * message that can also go through XML and binary serialization. Each number is kept in a nullable
 * field where null means it was never set or decoded. The public getter hides that by returning 0,
 * and the paired Specified property reads and toggles presence. The reward list is created once
 * and never replaced, so callers and the deserializer fill the same instance.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUserInitConf")]
  public class PBUserInitConf : global::ProtoBuf.IExtensible
  {
    public PBUserInitConf() {}
    
    /// <summary>
    /// Null marks the field as absent, and protobuf-net writes tag 1 only while levelSpecified is
    /// true. So assigning level = 0 still puts a 0 on the wire, while never assigning it writes
    /// nothing.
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
      // Changes state only when the request differs from the current one. On a fresh object,
      // levelSpecified = true stores this.level, which is the default 0, so the field becomes
      // present with value 0. Setting it to false on a present field drops the value back to null,
      // and repeating the current state does nothing.
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    private int? _cityLevel = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cityLevel
    {
      get { return _cityLevel ?? default(int); }
      set { _cityLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cityLevelSpecified
    {
      get { return _cityLevel != null; }
      set { if (value == (_cityLevel == null)) _cityLevel = value ? this.cityLevel : (int?)null; }
    }
    
    private int? _population = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"population", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int population
    {
      get { return _population ?? default(int); }
      set { _population = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool populationSpecified
    {
      get { return _population != null; }
      set { if (value == (_population == null)) _population = value ? this.population : (int?)null; }
    }
    
    private int? _mojo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mojo
    {
      get { return _mojo ?? default(int); }
      set { _mojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mojoSpecified
    {
      get { return _mojo != null; }
      set { if (value == (_mojo == null)) _mojo = value ? this.mojo : (int?)null; }
    }
    
    private int? _gold = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold ?? default(int); }
      set { _gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goldSpecified
    {
      get { return _gold != null; }
      set { if (value == (_gold == null)) _gold = value ? this.gold : (int?)null; }
    }
    
    private readonly global::System.Collections.Generic.List<PBConfReward> _initSoldier = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(6, Name=@"initSoldier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> initSoldier
    {
      get { return _initSoldier; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
