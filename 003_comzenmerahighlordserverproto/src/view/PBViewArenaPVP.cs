/*
 * Holds one user's arena PVP view as a protobuf-net message with seven optional numeric fields at
 * tags 1 to 7. Each value sits in a nullable backing field. The public property reads 0 when the
 * field is unset. Its Specified partner reports and toggles whether the field is present, and
 * protobuf-net checks it before writing the field. A reader therefore needs the Specified property
 * to tell a real 0 from an absent value.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewArenaPVP")]
  public class PBViewArenaPVP : IExtensible
  {
    public PBViewArenaPVP() {}

    /// <summary>
    /// Null means absent, but the getter's ?? default hides that, so userId reads 0 both when it is
    /// unset and when it is set to 0.
    /// </summary>
    private long? _userId;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative id costs ten bytes on the wire; tag 1
    /// must stay fixed for peers to read the field.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long userId
    {
      get { return _userId ?? default(long); }
      set { _userId = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
    /// grids; it serves protobuf-net and callers that check presence.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userIdSpecified
    {
      get { return _userId != null; }
      // The test passes only when presence must change. Example: with _userId null, setting true
      // stores this.userId, which is 0, so the field becomes present with value 0. With _userId
      // 42, setting true leaves 42 alone and setting false drops it to null.
      set { if (value == (_userId == null)) _userId = value ? this.userId : (long?)null; }
    }
    private long? _score;
    [ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long score
    {
      get { return _score ?? default(long); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
    }
    private int? _attackNum;
    [ProtoMember(3, IsRequired = false, Name=@"attackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackNum
    {
      get { return _attackNum ?? default(int); }
      set { _attackNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackNumSpecified
    {
      get { return _attackNum != null; }
      set { if (value == (_attackNum == null)) _attackNum = value ? this.attackNum : (int?)null; }
    }
    private int? _defenceNum;
    [ProtoMember(4, IsRequired = false, Name=@"defenceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int defenceNum
    {
      get { return _defenceNum ?? default(int); }
      set { _defenceNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defenceNumSpecified
    {
      get { return _defenceNum != null; }
      set { if (value == (_defenceNum == null)) _defenceNum = value ? this.defenceNum : (int?)null; }
    }
    private int? _rewardLeftTime;
    [ProtoMember(5, IsRequired = false, Name=@"rewardLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardLeftTime
    {
      get { return _rewardLeftTime ?? default(int); }
      set { _rewardLeftTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardLeftTimeSpecified
    {
      get { return _rewardLeftTime != null; }
      set { if (value == (_rewardLeftTime == null)) _rewardLeftTime = value ? this.rewardLeftTime : (int?)null; }
    }
    private int? _surplusCount;
    [ProtoMember(6, IsRequired = false, Name=@"surplusCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int surplusCount
    {
      get { return _surplusCount ?? default(int); }
      set { _surplusCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool surplusCountSpecified
    {
      get { return _surplusCount != null; }
      set { if (value == (_surplusCount == null)) _surplusCount = value ? this.surplusCount : (int?)null; }
    }
    private int? _rank;
    [ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank ?? default(int); }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
    }
    /// <summary>
    /// Stores wire fields whose tags this class does not declare, so they are written back out when
    /// the object is serialized again; GetExtensionObject creates the store only when
    /// createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
