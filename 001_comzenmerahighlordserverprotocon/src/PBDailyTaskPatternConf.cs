/*
 * Holds one protobuf-net message with an optional integer and a repeated list of PBDifficultyNode
 * entries, which the serializer reads and writes by field number. The integer keeps a nullable
 * backing field so an absent value can be told apart from 0. The list is created once with the
 * instance and is only changed in place.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBDailyTaskPatternConf")]
  public class PBDailyTaskPatternConf : global::ProtoBuf.IExtensible
  {
    public PBDailyTaskPatternConf() {}
    
    private int? _unlockLevel = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unlockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unlockLevel
    {
      get { return _unlockLevel ?? default(int); }
      set { _unlockLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unlockLevelSpecified
    {
      get { return _unlockLevel != null; }
      // Acts only when the requested state differs from the current one: true on an absent value
      // stores 0, false clears it to null, and repeating the same value changes nothing.
      set { if (value == (_unlockLevel == null)) _unlockLevel = value ? this.unlockLevel : (int?)null; }
    }
    
    private readonly global::System.Collections.Generic.List<PBDifficultyNode> _difficultyNodeList = new global::System.Collections.Generic.List<PBDifficultyNode>();
    [global::ProtoBuf.ProtoMember(2, Name=@"difficultyNodeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBDifficultyNode> difficultyNodeList
    {
      get { return _difficultyNodeList; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
