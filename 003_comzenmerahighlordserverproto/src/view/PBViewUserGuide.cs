using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserGuide")]
  public class PBViewUserGuide : IExtensible
  {
    public PBViewUserGuide() {}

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
    private int? _guideGid;
    [ProtoMember(2, IsRequired = false, Name=@"guideGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guideGid
    {
      get { return _guideGid ?? default(int); }
      set { _guideGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guideGidSpecified
    {
      get { return _guideGid != null; }
      set { if (value == (_guideGid == null)) _guideGid = value ? this.guideGid : (int?)null; }
    }
    private PBViewUserGuide.PBGuideStatus? _status;
    [ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBViewUserGuide.PBGuideStatus status
    {
      // Falls back to PBGuideStatusDoing when _status is null, so a reader sees Doing both when
      // Doing was sent and when status was left out.
      get { return _status ?? PBViewUserGuide.PBGuideStatus.PBGuideStatusDoing; }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      // Setting statusSpecified to true on an absent status stores PBGuideStatusDoing, which then
      // goes on the wire as 0.
      set { if (value == (_status == null)) _status = value ? this.status : (PBViewUserGuide.PBGuideStatus?)null; }
    }
    private readonly global::System.Collections.Generic.List<int> _completeList = new global::System.Collections.Generic.List<int>();
    [ProtoMember(4, Name=@"completeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> completeList
    {
      get { return _completeList; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// The numbers 0 to 4 are the values sent on the wire, so renumbering any member breaks
    /// agreement with other readers of this message.
    /// </summary>
    [ProtoContract(Name=@"PBGuideStatus")]
    public enum PBGuideStatus
    {

      [ProtoEnum(Name=@"PBGuideStatusDoing", Value=0)]
      PBGuideStatusDoing = 0,

      [ProtoEnum(Name=@"PBGuideStatusFinish", Value=1)]
      PBGuideStatusFinish = 1,

      [ProtoEnum(Name=@"PBGuildStatusFail", Value=2)]
      PBGuildStatusFail = 2,

      [ProtoEnum(Name=@"PBGuildStatusComplete", Value=3)]
      PBGuildStatusComplete = 3,

      [ProtoEnum(Name=@"PBGuildStatusSkip", Value=4)]
      PBGuildStatusSkip = 4
    }
  }
}
