/*
 * Describes one server entry as a protobuf message with four optional strings (id, name, url,
 * hostId) and two optional integers (status, serverId). Both strings and integers keep nullable
 * backing fields. An absent string reads as empty and an absent integer as 0, while the Specified
 * flags report what was actually set or decoded. id is a string in field 1, and serverId is a
 * separate int in field 5.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewServer")]
  public class PBViewServer : IExtensible
  {
    public PBViewServer() {}

    /// <summary>
    /// Null until set or decoded. Because the getter falls back to an empty string, callers check
    /// idSpecified to detect absence.
    /// </summary>
    private string _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // Setting true on an absent id stores "", so an empty string is then written. Setting false
      // on a present id nulls it.
      set { if (value == (_id == null)) _id = value ? this.id : null; }
    }
    private string _name;
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private string _url;
    [ProtoMember(3, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string url
    {
      get { return _url ?? ""; }
      // Stored as given with no format check; assigning null clears presence.
      set { _url = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool urlSpecified
    {
      get { return _url != null; }
      set { if (value == (_url == null)) _url = value ? this.url : null; }
    }
    private int? _status;
    /// <summary>
    /// An integer whose codes have no meaning defined in this class, so any int value decodes.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status
    {
      get { return _status ?? default(int); }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      set { if (value == (_status == null)) _status = value ? this.status : (int?)null; }
    }
    private int? _serverId;
    [ProtoMember(5, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId ?? default(int); }
      set { _serverId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverIdSpecified
    {
      get { return _serverId != null; }
      // Only a change in presence has an effect. For example, serverIdSpecified = false after
      // serverId = 7 clears it, and serverId then reads 0.
      set { if (value == (_serverId == null)) _serverId = value ? this.serverId : (int?)null; }
    }
    private string _hostId;
    [ProtoMember(6, IsRequired = false, Name=@"hostId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hostId
    {
      get { return _hostId ?? ""; }
      set { _hostId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hostIdSpecified
    {
      get { return _hostId != null; }
      set { if (value == (_hostId == null)) _hostId = value ? this.hostId : null; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Keeps wire fields that have no matching member, so a decode and re-encode loses none of
    /// them.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
