/*
 * Describes one production entry: four optional integers (productionId, productionLevel,
 * productionType, buildingLevel), a repeated list of PBConfReward cost entries, and an optional
 * useTime. Scalars are nullable-backed, so absent values read 0 and report false through their
 * Specified flags; the cost list always exists, possibly empty, and is filled by appending.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuildingProductionConf")]
  public class PBBuildingProductionConf : global::ProtoBuf.IExtensible
  {
    public PBBuildingProductionConf() {}
    
    /// <summary>
    /// Absent and explicit 0 both read 0 here; productionIdSpecified is the only way to tell them
    /// apart.
    /// </summary>
    private int? _productionId = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"productionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionId
    {
      get { return _productionId ?? default(int); }
      set { _productionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool productionIdSpecified
    {
      get { return _productionId != null; }
      // Acts only when the requested state differs: true on an absent id stores 0, false on a
      // present one sets it back to null.
      set { if (value == (_productionId == null)) _productionId = value ? this.productionId : (int?)null; }
    }
    
    private int? _productionLevel = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"productionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionLevel
    {
      get { return _productionLevel ?? default(int); }
      set { _productionLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool productionLevelSpecified
    {
      get { return _productionLevel != null; }
      set { if (value == (_productionLevel == null)) _productionLevel = value ? this.productionLevel : (int?)null; }
    }
    
    /// <summary>
    /// Held as a plain int, not an enum, so any decoded number is accepted here without a range
    /// check.
    /// </summary>
    private int? _productionType = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"productionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionType
    {
      get { return _productionType ?? default(int); }
      set { _productionType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool productionTypeSpecified
    {
      get { return _productionType != null; }
      set { if (value == (_productionType == null)) _productionType = value ? this.productionType : (int?)null; }
    }
    
    private int? _buildingLevel = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buildingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingLevel
    {
      get { return _buildingLevel ?? default(int); }
      set { _buildingLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buildingLevelSpecified
    {
      get { return _buildingLevel != null; }
      set { if (value == (_buildingLevel == null)) _buildingLevel = value ? this.buildingLevel : (int?)null; }
    }
    
    /// <summary>
    /// Each PBConfReward is written as a nested length-delimited message; the list has no setter,
    /// so replace its contents with Clear and Add rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _cost = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(5, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> cost
    {
      get { return _cost; }
    }
    
    /// <summary>
    /// Reads 0 when absent; useTimeSpecified separates that from an explicit 0.
    /// </summary>
    private int? _useTime = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int useTime
    {
      get { return _useTime ?? default(int); }
      set { _useTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool useTimeSpecified
    {
      get { return _useTime != null; }
      // True on an absent useTime stores 0, false clears it.
      set { if (value == (_useTime == null)) _useTime = value ? this.useTime : (int?)null; }
    }
    
    /// <summary>
    /// Holds fields with numbers not declared here so they survive a decode and re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
