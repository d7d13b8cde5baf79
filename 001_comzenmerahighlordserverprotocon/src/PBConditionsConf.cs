/*
 * Groups a list of PBCondition messages under one integer identifier, as a protobuf-net message
 * whose conditions form a repeated field of nested messages. Unknown fields go to a lazily created
 * extension object, as in PBCondition.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBConditionsConf")]
  public class PBConditionsConf : global::ProtoBuf.IExtensible
  {
    public PBConditionsConf() {}
    
    /// <summary>
    /// Marked required, so it has no nullable backing or Specified companion and reads 0 until
    /// assigned.
    /// </summary>
    private int _gid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      get { return _gid; }
      set { _gid = value; }
    }
    /// <summary>
    /// Created once and never replaced, with no setter. Callers and the deserializer add to this
    /// same list, and it starts empty rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBCondition> _condition = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBCondition>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBCondition> condition
    {
      get { return _condition; }
    }
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
