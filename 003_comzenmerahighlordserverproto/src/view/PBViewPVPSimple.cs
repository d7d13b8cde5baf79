/*
 * Carries a compact PVP standing (user id, rank and score) as a protobuf message, used as
 * PBViewPVPOpponent.pvpRank. All three fields are optional and tracked through nullable backing
 * fields, so absent values read as 0 and are not encoded.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewPVPSimple")]
  public class PBViewPVPSimple : IExtensible
  {
    public PBViewPVPSimple() {}

    private long? _uid;
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long uid
    {
      get { return _uid ?? default(long); }
      set { _uid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uidSpecified
    {
      get { return _uid != null; }
      // Acts only on a change of presence. For example, uidSpecified = true on a fresh instance
      // stores 0 and makes uid encode as field 1.
      set { if (value == (_uid == null)) _uid = value ? this.uid : (long?)null; }
    }
    private int? _rank;
    [ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _score;
    /// <summary>
    /// Unlike PBViewRankItem.score, this is a 32-bit int, so values above int.MaxValue cannot be
    /// carried here.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score ?? default(int); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Gives protobuf-net the store that keeps unrecognised fields across a round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
