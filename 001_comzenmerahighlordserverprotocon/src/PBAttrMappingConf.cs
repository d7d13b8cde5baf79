/*
 * Holds five independent integer lists, protobuf fields 1 to 5, plus a store for unknown fields. A
 * reader fills the lists by appending each decoded element, and callers read or edit the same list
 * objects in place, since no property has a setter. Nothing here ties the lists' lengths or order
 * to each other.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAttrMappingConf")]
  public class PBAttrMappingConf : global::ProtoBuf.IExtensible
  {
    public PBAttrMappingConf() {}
    
    /// <summary>
    /// Readonly and created up front, so the list is never null and an empty one writes nothing;
    /// decoding into an existing instance appends to its contents rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _value = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// TwosComplement writes each value as a plain varint, so a negative number costs ten bytes;
    /// the field is not marked packed, so every element carries its own tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> value
    {
      get { return _value; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _shoot = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> shoot
    {
      get { return _shoot; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _dodge = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> dodge
    {
      get { return _dodge; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _critical = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"critical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> critical
    {
      get { return _critical; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _tenacity = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"tenacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> tenacity
    {
      get { return _tenacity; }
    }
    
    /// <summary>
    /// Keeps fields whose numbers this class does not declare, so a decode followed by a re-encode
    /// passes them through; Extensible.GetExtensionObject creates the store only when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
