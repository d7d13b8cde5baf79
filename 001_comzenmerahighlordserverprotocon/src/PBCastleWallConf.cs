/*
 * Pairs an optional level with an optional wallCount, each a nullable int that reads 0 when unset
 * and reports presence through its Specified flag.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCastleWallConf")]
  public class PBCastleWallConf : global::ProtoBuf.IExtensible
  {
    public PBCastleWallConf() {}
    
    /// <summary>
    /// level and wallCount are independent: setting one leaves the other absent with its Specified
    /// flag still false.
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
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    private int? _wallCount = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wallCount
    {
      get { return _wallCount ?? default(int); }
      set { _wallCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wallCountSpecified
    {
      get { return _wallCount != null; }
      // Only a change of presence takes effect: true on an absent wallCount stores 0, false on a
      // present one clears it, and repeating the current state does nothing.
      set { if (value == (_wallCount == null)) _wallCount = value ? this.wallCount : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
