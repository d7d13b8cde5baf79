/*
 * Describes a host entry (id, url, a valid flag and a list of serverNames) as a protobuf-net
 * message. Strings use null to mean absent and read back as an empty string, so callers can only
 * tell an empty value from a missing one through the ...Specified properties.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewHost")]
  public class PBViewHost : IExtensible
  {
    public PBViewHost() {}

    private string _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      // Assigning null through this setter clears presence. The int and long setters in the other
      // classes cannot do this; they can only mark a field present.
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : null; }
    }
    private string _url;
    [ProtoMember(2, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string url
    {
      get { return _url ?? ""; }
      set { _url = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool urlSpecified
    {
      get { return _url != null; }
      set { if (value == (_url == null)) _url = value ? this.url : null; }
    }
    private bool? _valid;
    [ProtoMember(3, IsRequired = false, Name=@"valid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool valid
    {
      get { return _valid ?? default(bool); }
      set { _valid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool validSpecified
    {
      get { return _valid != null; }
      // With _valid null, validSpecified = true stores false explicitly, so false is then written
      // rather than omitted.
      set { if (value == (_valid == null)) _valid = value ? this.valid : (bool?)null; }
    }
    /// <summary>
    /// Readonly and getter-only. protobuf-net appends decoded names to this list, so reading into a
    /// reused instance adds to the old entries instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _serverNames = new global::System.Collections.Generic.List<string>();
    [ProtoMember(4, Name=@"serverNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> serverNames
    {
      get { return _serverNames; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
