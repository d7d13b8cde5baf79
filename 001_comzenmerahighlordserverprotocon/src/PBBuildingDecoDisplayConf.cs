/*
 * Holds ability entries as strings rather than typed values, a float list and an optional level;
 * the two lists are independent fields with no enforced length match, and level reads 0 when
 * absent.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuildingDecoDisplayConf")]
  public class PBBuildingDecoDisplayConf : global::ProtoBuf.IExtensible
  {
    public PBBuildingDecoDisplayConf() {}
    
    /// <summary>
    /// Strings are stored as given; an empty list writes nothing, and decoding into an existing
    /// object appends.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _abilities = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"abilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> abilities
    {
      get { return _abilities; }
    }
    
    /// <summary>
    /// Four bytes per float on the wire, one tag per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _abilityValues = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(2, Name=@"abilityValues", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> abilityValues
    {
      get { return _abilityValues; }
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
      // Only a change in presence acts: true on an absent level stores 0, false on a present one
      // clears it.
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
