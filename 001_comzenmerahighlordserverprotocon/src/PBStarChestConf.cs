/*
 * Holds a protobuf-net message made of one required int and three slots. Each slot pairs an
 * optional bool flag with a repeated PBConfReward list, under tags 2/3, 4/5 and 6/7. The flag and
 * the list in a slot are independent: nothing here clears the rewards when the flag is false, or
 * requires rewards when it is true. Tags the class does not declare are kept in the extension
 * object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBStarChestConf")]
  public class PBStarChestConf : global::ProtoBuf.IExtensible
  {
    public PBStarChestConf() {}
    
    /// <summary>
    /// This field is a plain int with no nullable backing and no ...Specified flag. IsRequired =
    /// true makes it written on every encode, including when it is 0.
    /// </summary>
    private int _instanceId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instanceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int instanceId
    {
      get { return _instanceId; }
      set { _instanceId = value; }
    }
    
    /// <summary>
    /// Unset reads false, so hasLevel0 alone cannot tell false from absent, while
    /// hasLevel0Specified can.
    /// </summary>
    private bool? _hasLevel0 = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasLevel0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasLevel0
    {
      get { return _hasLevel0 ?? default(bool); }
      set { _hasLevel0 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasLevel0Specified
    {
      get { return _hasLevel0 != null; }
      // From unset, hasLevel0Specified = true stores this.hasLevel0, which is false, so an
      // explicit false is written. Setting the flag to false clears the field to null.
      set { if (value == (_hasLevel0 == null)) _hasLevel0 = value ? this.hasLevel0 : (bool?)null; }
    }
    
    /// <summary>
    /// This list is readonly and never null, and each PBConfReward is encoded as a nested message
    /// in list order. Deserializing into an existing instance appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _level0Reward = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(3, Name=@"level0Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> level0Reward
    {
      get { return _level0Reward; }
    }
    
    private bool? _hasLevel1 = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hasLevel1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasLevel1
    {
      get { return _hasLevel1 ?? default(bool); }
      set { _hasLevel1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasLevel1Specified
    {
      get { return _hasLevel1 != null; }
      // Same presence toggle as hasLevel0Specified: switching from unset to set stores false.
      set { if (value == (_hasLevel1 == null)) _hasLevel1 = value ? this.hasLevel1 : (bool?)null; }
    }
    
    private readonly global::System.Collections.Generic.List<PBConfReward> _level1Reward = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(5, Name=@"level1Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> level1Reward
    {
      get { return _level1Reward; }
    }
    
    private bool? _hasLevel2 = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hasLevel2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasLevel2
    {
      get { return _hasLevel2 ?? default(bool); }
      set { _hasLevel2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasLevel2Specified
    {
      get { return _hasLevel2 != null; }
      set { if (value == (_hasLevel2 == null)) _hasLevel2 = value ? this.hasLevel2 : (bool?)null; }
    }
    
    /// <summary>
    /// The level 2 rewards follow the same rule as the other two slots. They are written whenever
    /// the list is non-empty, whatever hasLevel2 holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _level2Reward = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(7, Name=@"level2Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> level2Reward
    {
      get { return _level2Reward; }
    }
    
    /// <summary>
    /// Unknown tags decoded into this message are stored here, built only when createIfMissing is
    /// true, so they are carried through on re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
