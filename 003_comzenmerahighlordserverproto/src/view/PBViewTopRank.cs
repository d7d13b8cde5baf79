/*
 * Holds five optional values as one protobuf-net message under tags 1 to 5: two 64-bit integers,
 * two 32-bit integers and a string. Absent numbers read as 0 and an absent name reads as an empty
 * string. The Specified properties report presence, and protobuf-net writes only the fields that
 * are present.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewTopRank")]
  public class PBViewTopRank : IExtensible
  {
    public PBViewTopRank() {}

    /// <summary>
    /// This is a 64-bit value encoded as a plain varint, so a negative value takes ten bytes on the
    /// wire while 300 takes two.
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
    private int? _level;
    [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private string _name;
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // Falls back to an empty string, so the getter hands callers an empty string rather than
      // null even when the field is absent.
      get { return _name ?? ""; }
      // Unlike the numeric setters, assigning null here makes the field absent again, and
      // nameSpecified then turns false.
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      // Setting true on an absent name stores the empty string from the getter. That empty string
      // is then written as a present, zero-length field.
      set { if (value == (_name == null)) _name = value ? this.name : null; }
    }
    private long? _score;
    [ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Like level, rank is a 32-bit value that reads as 0 when absent, so a 0 is ambiguous without
    /// rankSpecified. Assigning 0 directly marks it present.
    /// </summary>
    private int? _rank;
    [ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
