/*
 * Packages a named layout: a list of ints under tag 1, a list of longs under tag 2 and an optional
 * name. Both lists are created with the object and exposed without setters, so callers fill or
 * clear them in place. They are written unpacked, one tagged varint per element, in list order.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewLayout")]
  public class PBViewLayout : IExtensible
  {
    public PBViewLayout() {}

    /// <summary>
    /// An empty list writes nothing, so after a round trip an empty layout and a never-touched one
    /// look the same.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _warriorLayoutData = new global::System.Collections.Generic.List<int>();
    [ProtoMember(1, Name=@"warriorLayoutData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> warriorLayoutData
    {
      get { return _warriorLayoutData; }
    }
    private readonly global::System.Collections.Generic.List<long> _heroLayoutData = new global::System.Collections.Generic.List<long>();
    [ProtoMember(2, Name=@"heroLayoutData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> heroLayoutData
    {
      get { return _heroLayoutData; }
    }
    private string _name;
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.name : null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
