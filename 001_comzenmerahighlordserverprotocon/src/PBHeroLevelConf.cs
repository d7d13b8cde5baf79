/*
 * Holds a level and an xp value as a protobuf-net message, each an optional int32 kept in a
 * nullable field so that an unset value can be told apart from a stored zero. The getters fall
 * back to 0 when nothing was set or read, and the Specified properties report and toggle presence.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroLevelConf")]
  public class PBHeroLevelConf : global::ProtoBuf.IExtensible
  {
    public PBHeroLevelConf() {}
    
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
      // The setter acts only on a change of state. True on an unset field stores the getter's
      // fallback 0, and false on a set field clears it. Every other call leaves the field as it
      // is.
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    private int? _xp = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int xp
    {
      get { return _xp ?? default(int); }
      set { _xp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xpSpecified
    {
      get { return _xp != null; }
      set { if (value == (_xp == null)) _xp = value ? this.xp : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
