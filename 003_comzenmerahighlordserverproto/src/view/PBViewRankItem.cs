/*
 * Holds a general ranking row as a protobuf message with optional id, name, 64-bit score, rank and
 * level, plus a repeated list of integers in scoreData. The scalars and the name keep nullable
 * backing fields, so presence is explicit. The list is readonly, so it is never null, but it may
 * be empty. The field numbers differ from PBViewPVPRankItem: score is field 3 here and rank is
 * field 4.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewRankItem")]
  public class PBViewRankItem : IExtensible
  {
    public PBViewRankItem() {}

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
      set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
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
    /// <summary>
    /// A long, so scores beyond the 32-bit range fit. Negative values still take ten varint bytes
    /// under TwosComplement.
    /// </summary>
    private long? _score;
    [ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Setting true while absent stores 0L, and setting false while present clears it. Matching
      // the current state does nothing.
      set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
    }
    private int? _rank;
    [ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _level;
    [ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Getter-only list that decoding appends to. With no packing, each int gets its own tag, and
    /// an empty list adds nothing to the message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _scoreData = new global::System.Collections.Generic.List<int>();
    [ProtoMember(6, Name=@"scoreData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> scoreData
    {
      get { return _scoreData; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Unknown fields decoded into this message are kept here and written back on re-encode.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
