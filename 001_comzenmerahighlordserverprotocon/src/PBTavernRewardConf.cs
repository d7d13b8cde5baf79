/*
 * Defines a protobuf-net message that pairs one optional int, level, with a repeated list of
 * PBConfReward messages. level reads 0 when absent, and levelSpecified reports or toggles its
 * presence. The list is created once and filled in place on decode.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTavernRewardConf")]
  public class PBTavernRewardConf : global::ProtoBuf.IExtensible
  {
    public PBTavernRewardConf() {}
    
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
      // Enabling presence on an absent level stores 0; disabling it clears the value to null.
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    /// <summary>
    /// An empty list emits nothing, so decoding yields an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _rewards = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> rewards
    {
      get { return _rewards; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
