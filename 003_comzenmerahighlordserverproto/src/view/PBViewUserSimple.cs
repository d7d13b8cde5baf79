/*
 * A protobuf-net message describing one user in sixteen optional fields: fifteen under tags 1 to
 * 15 and one int under tag 80. Every field uses the same scheme. A nullable backing field holds
 * the value, with null meaning absent, and the getter substitutes "", 0 or false. The setter marks
 * the field present. An XmlIgnore, non-browsable Specified property tells protobuf-net whether to
 * write the field. The extension object keeps fields this class does not declare.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserSimple")]
  public class PBViewUserSimple : IExtensible
  {
    public PBViewUserSimple() {}

    /// <summary>
    /// Tag 1, a 64-bit varint. An id of 0 from the getter may be a real 0 or no id at all, so test
    /// idSpecified.
    /// </summary>
    private long? _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long id
    {
      get { return _id ?? default(long); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // Traced: idSpecified = true while _id is null stores the getter's 0, making the field
      // present with value 0. idSpecified = false while _id is 42 clears it. Setting the flag to
      // the state it already has does nothing.
      set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
    }
    /// <summary>
    /// Strings use DataFormat.Default and are written length-delimited. Assigning null through the
    /// property makes the field absent again, while "" keeps it present and empty.
    /// </summary>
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
    private string _sign;
    [ProtoMember(3, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sign
    {
      get { return _sign ?? ""; }
      set { _sign = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool signSpecified
    {
      get { return _sign != null; }
      set { if (value == (_sign == null)) _sign = value ? this.sign : null; }
    }
    /// <summary>
    /// Icon, level and lastLoginTime are signed 32-bit varints. A value of 7 takes one byte on the
    /// wire, while a negative value is sign-extended and takes ten.
    /// </summary>
    private int? _icon;
    [ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon
    {
      get { return _icon ?? default(int); }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon == null)) _icon = value ? this.icon : (int?)null; }
    }
    /// <summary>
    /// An absent bool reads as false, the same as an explicit false, so vipSpecified is the only
    /// way to tell them apart.
    /// </summary>
    private bool? _vip;
    [ProtoMember(5, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool vip
    {
      get { return _vip ?? default(bool); }
      set { _vip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipSpecified
    {
      get { return _vip != null; }
      // As with the other flags, vipSpecified = true on an absent field stores false, so the
      // message then carries an explicit false at tag 5.
      set { if (value == (_vip == null)) _vip = value ? this.vip : (bool?)null; }
    }
    private string _address;
    [ProtoMember(6, IsRequired = false, Name=@"address", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string address
    {
      get { return _address ?? ""; }
      set { _address = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addressSpecified
    {
      get { return _address != null; }
      set { if (value == (_address == null)) _address = value ? this.address : null; }
    }
    private int? _level;
    [ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    private int? _lastLoginTime;
    [ProtoMember(8, IsRequired = false, Name=@"lastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lastLoginTime
    {
      get { return _lastLoginTime ?? default(int); }
      set { _lastLoginTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lastLoginTimeSpecified
    {
      get { return _lastLoginTime != null; }
      set { if (value == (_lastLoginTime == null)) _lastLoginTime = value ? this.lastLoginTime : (int?)null; }
    }
    /// <summary>
    /// email is at tag 9 here but at tag 3 in PBViewUserServerInfo. Tags are numbered per message,
    /// so the two do not clash.
    /// </summary>
    private string _email;
    [ProtoMember(9, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// <summary>
    /// Tags 10 and 11. The Name values are what the contract reports, while the wire carries only
    /// the tag numbers.
    /// </summary>
    private bool? _reg_finished;
    [ProtoMember(10, IsRequired = false, Name=@"reg_finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private bool? _tutorial_finished;
    [ProtoMember(11, IsRequired = false, Name=@"tutorial_finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool tutorial_finished
    {
      get { return _tutorial_finished ?? default(bool); }
      set { _tutorial_finished = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tutorial_finishedSpecified
    {
      get { return _tutorial_finished != null; }
      set { if (value == (_tutorial_finished == null)) _tutorial_finished = value ? this.tutorial_finished : (bool?)null; }
    }
    /// <summary>
    /// serverId is a string at tag 12. PBViewUserServerInfo carries the id both as a string and as
    /// a separate int, serverIdInt.
    /// </summary>
    private string _serverId;
    [ProtoMember(12, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_serverId == null)) _serverId = value ? this.serverId : null; }
    }
    /// <summary>
    /// Kept and written like any other string field: present whenever the backing field is
    /// non-null, including when it is empty.
    /// </summary>
    private string _password;
    [ProtoMember(13, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// isSetName and isRobot follow the bool rule above. An unset flag reads as false but is left
    /// out of the written message.
    /// </summary>
    private bool? _isSetName;
    [ProtoMember(14, IsRequired = false, Name=@"isSetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isSetName
    {
      get { return _isSetName ?? default(bool); }
      set { _isSetName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isSetNameSpecified
    {
      get { return _isSetName != null; }
      set { if (value == (_isSetName == null)) _isSetName = value ? this.isSetName : (bool?)null; }
    }
    private bool? _isRobot;
    [ProtoMember(15, IsRequired = false, Name=@"isRobot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isRobot
    {
      get { return _isRobot ?? default(bool); }
      set { _isRobot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isRobotSpecified
    {
      get { return _isRobot != null; }
      set { if (value == (_isRobot == null)) _isRobot = value ? this.isRobot : (bool?)null; }
    }
    /// <summary>
    /// Tag 80, not 16. A reader matches this value only by the number 80, and tags 16 to 79 are not
    /// declared in this message.
    /// </summary>
    private int? _vipLevel;
    [ProtoMember(80, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vipLevel
    {
      get { return _vipLevel ?? default(int); }
      set { _vipLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipLevelSpecified
    {
      get { return _vipLevel != null; }
      set { if (value == (_vipLevel == null)) _vipLevel = value ? this.vipLevel : (int?)null; }
    }
    /// <summary>
    /// Starts null. GetExtensionObject(true) creates it through the ref, while
    /// GetExtensionObject(false) may return null. When reading, protobuf-net stores unknown tags
    /// here, for example a tag 16, and writes them back out on serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
