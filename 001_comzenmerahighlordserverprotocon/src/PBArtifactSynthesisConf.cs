/*
 * Pairs a gid with a count as one synthesis requirement, each an optional int with a Specified
 * flag, read and written by protobuf-net at tags 1 and 2. PBArtifactConf lists these in synConf.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBArtifactSynthesisConf")]
  public class PBArtifactSynthesisConf : global::ProtoBuf.IExtensible
  {
    public PBArtifactSynthesisConf() {}
    
    private int? _gid = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      get { return _gid ?? default(int); }
      set { _gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    private int? _count = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count ?? default(int); }
      set { _count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool countSpecified
    {
      get { return _count != null; }
      // Setting countSpecified true on a fresh entry makes count present as 0 and written; setting
      // it false drops the value, after which count reads 0.
      set { if (value == (_count == null)) _count = value ? this.count : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
