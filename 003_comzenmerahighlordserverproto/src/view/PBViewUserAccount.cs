/*
 * Holds one user account record as a protobuf-net message with twelve optional fields, tagged 1 to
 * 12. Each field keeps a nullable backing value, so a field that was never set differs from one
 * set to a default. The public getter hides that difference by returning 0, false or an empty
 * string, and the paired ...Specified property reports whether a value is present. protobuf-net
 * reads and writes members by their ProtoMember tag numbers, so those numbers, not the property
 * names, define the wire layout. Fields read from the wire with tags this class does not declare
 * are kept in the extension object, so they survive a later write.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserAccount")]
  public class PBViewUserAccount : IExtensible
  {
    public PBViewUserAccount() {}

    /// <summary>
    /// Null means the field was never set, or was absent when read. Because the getter maps null to
    /// 0, callers cannot tell an unset id from an id of 0 without checking idSpecified.
    /// </summary>
    private long? _id;
    /// <summary>
    /// TwosComplement writes the long as a plain varint, so a small positive id takes one or two
    /// bytes, but a negative id always takes ten.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long id
    {
      get { return _id ?? default(long); }
      // Any assignment, including 0, marks the field as present, so it will be written out.
      set { _id = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this flag out of XmlSerializer output and property
    /// grids, while protobuf-net uses it to decide whether to write field 1.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // Acts only when the flag actually changes. Setting true on an unset id stores 0 as a
      // present value, and setting false on a set id clears it back to null. For example, with _id
      // = 5, setting idSpecified = true leaves the 5 untouched.
      set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
    }
    private string _email;
    [ProtoMember(2, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string email
    {
      // Returns an empty string when unset. Assigning null through the setter clears presence,
      // while assigning an empty string keeps the field present.
      get { return _email ?? ""; }
      set { _email = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool emailSpecified
    {
      get { return _email != null; }
      // Follows the same toggle rule as idSpecified: turning it on for an unset email stores an
      // empty string, so an empty field 2 gets written.
      set { if (value == (_email == null)) _email = value ? this.email : null; }
    }
    private string _accountName;
    [ProtoMember(3, IsRequired = false, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string accountName
    {
      get { return _accountName ?? ""; }
      set { _accountName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool accountNameSpecified
    {
      get { return _accountName != null; }
      set { if (value == (_accountName == null)) _accountName = value ? this.accountName : null; }
    }
    private string _password;
    [ProtoMember(4, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password ?? ""; }
      set { _password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool passwordSpecified
    {
      get { return _password != null; }
      set { if (value == (_password == null)) _password = value ? this.password : null; }
    }
    /// <summary>
    /// Nullable for the same reason as _id: a false from the getter may mean an explicit false or a
    /// value never sent, and only reg_finishedSpecified tells which.
    /// </summary>
    private bool? _reg_finished;
    [ProtoMember(5, IsRequired = false, Name=@"reg_finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool reg_finished
    {
      get { return _reg_finished ?? default(bool); }
      set { _reg_finished = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reg_finishedSpecified
    {
      get { return _reg_finished != null; }
      set { if (value == (_reg_finished == null)) _reg_finished = value ? this.reg_finished : (bool?)null; }
    }
    /// <summary>
    /// The same pattern for an int. Under TwosComplement a negative value is sign-extended and
    /// takes ten bytes on the wire.
    /// </summary>
    private int? _lastServerId;
    [ProtoMember(6, IsRequired = false, Name=@"lastServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lastServerId
    {
      get { return _lastServerId ?? default(int); }
      set { _lastServerId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lastServerIdSpecified
    {
      get { return _lastServerId != null; }
      set { if (value == (_lastServerId == null)) _lastServerId = value ? this.lastServerId : (int?)null; }
    }
    private string _lastServerName;
    [ProtoMember(7, IsRequired = false, Name=@"lastServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lastServerName
    {
      get { return _lastServerName ?? ""; }
      set { _lastServerName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lastServerNameSpecified
    {
      get { return _lastServerName != null; }
      set { if (value == (_lastServerName == null)) _lastServerName = value ? this.lastServerName : null; }
    }
    private string _lastUserName;
    [ProtoMember(8, IsRequired = false, Name=@"lastUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lastUserName
    {
      get { return _lastUserName ?? ""; }
      set { _lastUserName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lastUserNameSpecified
    {
      get { return _lastUserName != null; }
      set { if (value == (_lastUserName == null)) _lastUserName = value ? this.lastUserName : null; }
    }
    private string _deviceId;
    [ProtoMember(9, IsRequired = false, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceId
    {
      get { return _deviceId ?? ""; }
      set { _deviceId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deviceIdSpecified
    {
      get { return _deviceId != null; }
      set { if (value == (_deviceId == null)) _deviceId = value ? this.deviceId : null; }
    }
    private string _channelName;
    [ProtoMember(10, IsRequired = false, Name=@"channelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channelName
    {
      get { return _channelName ?? ""; }
      set { _channelName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelNameSpecified
    {
      get { return _channelName != null; }
      set { if (value == (_channelName == null)) _channelName = value ? this.channelName : null; }
    }
    private string _channelUserId;
    [ProtoMember(11, IsRequired = false, Name=@"channelUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channelUserId
    {
      get { return _channelUserId ?? ""; }
      set { _channelUserId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelUserIdSpecified
    {
      get { return _channelUserId != null; }
      set { if (value == (_channelUserId == null)) _channelUserId = value ? this.channelUserId : null; }
    }
    private string _deviceModel;
    [ProtoMember(12, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceModel
    {
      get { return _deviceModel ?? ""; }
      set { _deviceModel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deviceModelSpecified
    {
      get { return _deviceModel != null; }
      set { if (value == (_deviceModel == null)) _deviceModel = value ? this.deviceModel : null; }
    }
    /// <summary>
    /// Holds fields from the wire whose tags this class does not declare.
    /// Extensible.GetExtensionObject creates it lazily, and only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
