using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserDailyTask")]
  public class PBViewUserDailyTask : IExtensible
  {
    public PBViewUserDailyTask() {}

    /// <summary>
    /// A long with TwosComplement is sent as a plain varint, so a negative id takes ten bytes on
    /// the wire.
    /// </summary>
    private long? _userId;
    [ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long userId
    {
      get { return _userId ?? default(long); }
      set { _userId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userIdSpecified
    {
      get { return _userId != null; }
      set { if (value == (_userId == null)) _userId = value ? this.userId : (long?)null; }
    }
    private int? _taskGid;
    [ProtoMember(2, IsRequired = false, Name=@"taskGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskGid
    {
      get { return _taskGid ?? default(int); }
      set { _taskGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool taskGidSpecified
    {
      get { return _taskGid != null; }
      set { if (value == (_taskGid == null)) _taskGid = value ? this.taskGid : (int?)null; }
    }
    private int? _finishCount;
    [ProtoMember(3, IsRequired = false, Name=@"finishCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int finishCount
    {
      get { return _finishCount ?? default(int); }
      set { _finishCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool finishCountSpecified
    {
      get { return _finishCount != null; }
      set { if (value == (_finishCount == null)) _finishCount = value ? this.finishCount : (int?)null; }
    }
    private int? _status;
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
      // Setting statusSpecified = false drops the value so the serializer skips tag 4. Setting it
      // true on an absent status stores 0, not any earlier value.
      set { if (value == (_status == null)) _status = value ? this.status : (int?)null; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so they are written back out unchanged.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
