/*
 * Defines a protobuf-net message with three optional ints, two optional nested PBConfReward
 * messages, a repeated PBConfReward list and a nested enum. The ints follow the
 * nullable-plus-Specified pattern. The two message fields are plain references where null means
 * absent, so they have no Specified companion and their getters return null rather than a default
 * instance. Unknown tags are retained in the extension object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTavernConf")]
  public class PBTavernConf : global::ProtoBuf.IExtensible
  {
    public PBTavernConf() {}
    
    private int? _cdTime = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cdTime
    {
      get { return _cdTime ?? default(int); }
      set { _cdTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cdTimeSpecified
    {
      get { return _cdTime != null; }
      // Example: with _cdTime null, setting cdTimeSpecified to true stores 0; setting it to false
      // afterwards resets it to null.
      set { if (value == (_cdTime == null)) _cdTime = value ? this.cdTime : (int?)null; }
    }
    
    private int? _level = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _maxDailyCount = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxDailyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxDailyCount
    {
      get { return _maxDailyCount ?? default(int); }
      set { _maxDailyCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxDailyCountSpecified
    {
      get { return _maxDailyCount != null; }
      // Absent reads as 0, so maxDailyCountSpecified is the only way to tell an explicit 0 from an
      // unset value.
      set { if (value == (_maxDailyCount == null)) _maxDailyCount = value ? this.maxDailyCount : (int?)null; }
    }
    
    /// <summary>
    /// A null reference is both the absent state and the declared default value. Callers must
    /// null-check cost before reading its members, and assigning null drops the field from the
    /// output.
    /// </summary>
    private PBConfReward _cost = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBConfReward cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    
    /// <summary>
    /// Independent of cost: either, both or neither may be present.
    /// </summary>
    private PBConfReward _tenCost = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tenCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBConfReward tenCost
    {
      get { return _tenCost; }
      set { _tenCost = value; }
    }
    
    /// <summary>
    /// Created once and never replaced; decoding appends tag-6 elements here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _rewards = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(6, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> rewards
    {
      get { return _rewards; }
    }
    
    /// <summary>
    /// Members are written as 0 and 1; the member at 0 is what default(PBConfRecruitType) yields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBConfRecruitType")]
    public enum PBConfRecruitType
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"PBTavernConf_PBConfRecruitType_Core")]
      PBTavernConf_PBConfRecruitType_Core = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"PBTavernConf_PBConfRecruitType_Freelance")]
      PBTavernConf_PBConfRecruitType_Freelance = 1
    }
    
    /// <summary>
    /// Null until GetExtensionObject is called with createIfMissing true or unknown tags are read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
