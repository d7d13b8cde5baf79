/*
 * Pairs an optional userLevel with an optional count, both nullable-backed ints that read as 0
 * when absent and report presence through their Specified flags.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuildingCountConf")]
  public class PBBuildingCountConf : global::ProtoBuf.IExtensible
  {
    public PBBuildingCountConf() {}
    
    /// <summary>
    /// Absent and present-with-0 both read 0 from userLevel; check userLevelSpecified to tell them
    /// apart.
    /// </summary>
    private int? _userLevel = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int userLevel
    {
      get { return _userLevel ?? default(int); }
      set { _userLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userLevelSpecified
    {
      get { return _userLevel != null; }
      // Setting true on an absent field stores 0 and marks it present; setting false drops any
      // value back to absent; repeating the current state does nothing.
      set { if (value == (_userLevel == null)) _userLevel = value ? this.userLevel : (int?)null; }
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
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
