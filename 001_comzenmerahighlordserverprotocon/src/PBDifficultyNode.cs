/*
 * Holds one protobuf-net message with two optional integers, tags 1 and 2, each backed by a
 * nullable so the *Specified properties can report whether a value was set or decoded. Reading an
 * unset field yields 0, which callers cannot tell from a real 0 without checking *Specified.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBDifficultyNode")]
  public class PBDifficultyNode : global::ProtoBuf.IExtensible
  {
    public PBDifficultyNode() {}
    
    private int? _difficulty = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty ?? default(int); }
      set { _difficulty = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool difficultySpecified
    {
      get { return _difficulty != null; }
      set { if (value == (_difficulty == null)) _difficulty = value ? this.difficulty : (int?)null; }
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
      set { if (value == (_count == null)) _count = value ? this.count : (int?)null; }
    }
    
    /// <summary>
    /// Created lazily and holds fields read under tags this class does not declare, so they are
    /// carried into later writes instead of being dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
