/*
 * Carries a list of PBAbilityType values, a list of floats, and optional powerRank and level
 * integers. The two lists are separate protobuf fields, so nothing in this class keeps them the
 * same length or pairs them by index; code that reads them together must check both counts.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuildingDecoBattleConf")]
  public class PBBuildingDecoBattleConf : global::ProtoBuf.IExtensible
  {
    public PBBuildingDecoBattleConf() {}
    
    /// <summary>
    /// Elements go on the wire as varints of their numeric values; the list is never null and
    /// decoding appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBAbilityType> _abilities = new global::System.Collections.Generic.List<PBAbilityType>();
    [global::ProtoBuf.ProtoMember(1, Name=@"abilities", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<PBAbilityType> abilities
    {
      get { return _abilities; }
    }
    
    private readonly global::System.Collections.Generic.List<float> _abilityValues = new global::System.Collections.Generic.List<float>();
    /// <summary>
    /// FixedSize writes each float as four bytes, the standard encoding for a protobuf float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"abilityValues", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> abilityValues
    {
      get { return _abilityValues; }
    }
    
    /// <summary>
    /// Reads as 0 until set; powerRankSpecified reports whether a value was assigned or decoded.
    /// </summary>
    private int? _powerRank = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"powerRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int powerRank
    {
      get { return _powerRank ?? default(int); }
      set { _powerRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool powerRankSpecified
    {
      get { return _powerRank != null; }
      set { if (value == (_powerRank == null)) _powerRank = value ? this.powerRank : (int?)null; }
    }
    
    private int? _level = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // A true assignment on an absent level stores 0; false clears it to null.
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
