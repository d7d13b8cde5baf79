/*
 * A protobuf-net message for one task of a user. It holds user and task ids, a task gid, a status,
 * a completion time and a repeated list of PBViewUserTaskFinishData entries. The scalars follow
 * the scheme of nullable backing field, default-returning getter and Specified flag. The list is
 * the only field without a presence flag; an empty list stands for absence. Fields the class does
 * not declare are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserTask")]
  public class PBViewUserTask : IExtensible
  {
    public PBViewUserTask() {}

    /// <summary>
    /// A missing userId reads as 0 through the getter. userId and taskId are 64-bit, while taskGid,
    /// status and completeTime are 32-bit.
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
    /// <summary>
    /// Created once and never replaced. The property has no setter, so protobuf-net fills the list
    /// by adding items, and reading into an object that already has entries appends rather than
    /// replaces. Each entry is written under tag 3 as its own length-delimited message; an empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserTaskFinishData> _finishDatas = new global::System.Collections.Generic.List<PBViewUserTaskFinishData>();
    [ProtoMember(3, Name=@"finishDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserTaskFinishData> finishDatas
    {
      get { return _finishDatas; }
    }
    /// <summary>
    /// The status code has no meaning defined here. An absent status reads as 0, just like a status
    /// of 0.
    /// </summary>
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
      set { if (value == (_status == null)) _status = value ? this.status : (int?)null; }
    }
    private long? _taskId;
    [ProtoMember(5, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long taskId
    {
      get { return _taskId ?? default(long); }
      set { _taskId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool taskIdSpecified
    {
      get { return _taskId != null; }
      set { if (value == (_taskId == null)) _taskId = value ? this.taskId : (long?)null; }
    }
    /// <summary>
    /// As with status, check completeTimeSpecified to tell an absent time from 0.
    /// </summary>
    private int? _completeTime;
    [ProtoMember(6, IsRequired = false, Name=@"completeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int completeTime
    {
      get { return _completeTime ?? default(int); }
      set { _completeTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool completeTimeSpecified
    {
      get { return _completeTime != null; }
      set { if (value == (_completeTime == null)) _completeTime = value ? this.completeTime : (int?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
