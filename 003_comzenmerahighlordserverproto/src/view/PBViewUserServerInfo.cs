/*
 * A protobuf-net message of four optional fields under tags 1 to 4: three strings and one int.
 * Each value lives in a nullable backing field. Its public property reads that field with a
 * default in place of null. The paired Specified property reports and toggles whether the field is
 * present, and protobuf-net consults it when writing. Unknown fields met while reading are kept in
 * the extension object, so they are written back out.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserServerInfo")]
  public class PBViewUserServerInfo : IExtensible
  {
    public PBViewUserServerInfo() {}

    /// <summary>
    /// Null means absent. The getter turns that into an empty string, so check serverIdSpecified to
    /// tell an absent id from an empty one.
    /// </summary>
    private string _serverId;
    [ProtoMember(1, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverId
    {
      get { return _serverId ?? ""; }
      set { _serverId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverIdSpecified
    {
      get { return _serverId != null; }
      // Changes the field only when the flag flips. Setting true on a null field stores the
      // getter's "", and setting false on a set field drops it to null. Setting true while it
      // holds "abc" leaves "abc".
      set { if (value == (_serverId == null)) _serverId = value ? this.serverId : null; }
    }
    private string _userName;
    [ProtoMember(2, IsRequired = false, Name=@"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userName
    {
      get { return _userName ?? ""; }
      set { _userName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userNameSpecified
    {
      get { return _userName != null; }
      set { if (value == (_userName == null)) _userName = value ? this.userName : null; }
    }
    private string _email;
    [ProtoMember(3, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string email
    {
      get { return _email ?? ""; }
      set { _email = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool emailSpecified
    {
      get { return _email != null; }
      set { if (value == (_email == null)) _email = value ? this.email : null; }
    }
    private int? _serverIdInt;
    /// <summary>
    /// An int with the same presence scheme: serverIdIntSpecified = true on an absent field stores
    /// 0, so 0 and absent differ only by the flag.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"serverIdInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverIdInt
    {
      get { return _serverIdInt ?? default(int); }
      set { _serverIdInt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverIdIntSpecified
    {
      get { return _serverIdInt != null; }
      set { if (value == (_serverIdInt == null)) _serverIdInt = value ? this.serverIdInt : (int?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
