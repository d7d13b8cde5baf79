/*
 * Holds one reward entry as a protobuf-net message: a required integer type plus optional count
 * and level. The optional values sit in nullable fields, so unset differs from zero, and their
 * getters fall back to 0. Wire fields that no member maps are kept in the extension object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBConfReward")]
  public class PBConfReward : global::ProtoBuf.IExtensible
  {
    public PBConfReward() {}
    
    private int _type;
    /// <summary>
    /// Required tag 1 has no Specified flag and is written on every serialization, so a fresh
    /// instance still sends type as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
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
      // Acts only when the flag would change. Setting true on an unset count stores 0 from the
      // getter, setting false clears it, and setting true again keeps the stored value.
      set { if (value == (_count == null)) _count = value ? this.count : (int?)null; }
    }
    
    private int? _level = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
