/*
 * Describes a protobuf-net message of four optional int fields, tags 1 to 4, each backed by a
 * nullable so absence survives decoding. Reading an unset field yields 0 with its Specified flag
 * false. Setting a field through its property marks it present, and only the Specified setter can
 * clear it again. Unknown tags are parked in the extension object rather than discarded.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGoldenMineConf")]
  public class PBGoldenMineConf : global::ProtoBuf.IExtensible
  {
    public PBGoldenMineConf() {}
    
    private int? _level = null;
    /// <summary>
    /// TwosComplement writes the value as a plain int32 varint. The value 300 takes two bytes, but
    /// any negative value is sign-extended and takes ten.
    /// </summary>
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
      // Turning the flag on for an absent field stores the current getter result, 0, instead of
      // leaving null. Turning it off discards whatever value was held.
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    private int? _productionPerHour = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"productionPerHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionPerHour
    {
      get { return _productionPerHour ?? default(int); }
      set { _productionPerHour = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool productionPerHourSpecified
    {
      get { return _productionPerHour != null; }
      set { if (value == (_productionPerHour == null)) _productionPerHour = value ? this.productionPerHour : (int?)null; }
    }
    
    private int? _storage = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"storage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int storage
    {
      get { return _storage ?? default(int); }
      set { _storage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool storageSpecified
    {
      get { return _storage != null; }
      set { if (value == (_storage == null)) _storage = value ? this.storage : (int?)null; }
    }
    
    private int? _minHarvestScale = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minHarvestScale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minHarvestScale
    {
      get { return _minHarvestScale ?? default(int); }
      set { _minHarvestScale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minHarvestScaleSpecified
    {
      get { return _minHarvestScale != null; }
      set { if (value == (_minHarvestScale == null)) _minHarvestScale = value ? this.minHarvestScale : (int?)null; }
    }
    
    /// <summary>
    /// This is created only when the serializer, or a caller passing createIfMissing true, needs
    /// somewhere to keep unrecognised fields. Otherwise it stays null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
