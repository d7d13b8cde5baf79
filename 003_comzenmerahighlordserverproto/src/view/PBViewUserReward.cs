using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserReward")]
  public class PBViewUserReward : IExtensible
  {
    public PBViewUserReward() {}

    /// <summary>
    /// Not nullable and has no Specified partner, so a new instance already holds type 0, which is
    /// sent if nothing is assigned.
    /// </summary>
    private int _type;
    [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int? _count;
    [ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count ?? default(int); }
      set { _count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool countSpecified
    {
      get { return _count != null; }
      set { if (value == (_count == null)) _count = value ? this.count : (int?)null; }
    }
    private int? _level;
    [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private long? _uid;
    [ProtoMember(4, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_uid == null)) _uid = value ? this.uid : (long?)null; }
    }
    /// <summary>
    /// uid and id are both 64-bit and independent, so setting one leaves the other absent.
    /// </summary>
    private long? _id;
    [ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Uses the varint bool encoding of DataFormat.Default. An absent flag reads as false, the same
    /// as an explicit false, unless fromHeroSpecified is checked.
    /// </summary>
    private bool? _fromHero;
    [ProtoMember(6, IsRequired = false, Name=@"fromHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool fromHero
    {
      get { return _fromHero ?? default(bool); }
      set { _fromHero = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fromHeroSpecified
    {
      get { return _fromHero != null; }
      // Clearing with false drops tag 6 from the output even if the flag was true.
      set { if (value == (_fromHero == null)) _fromHero = value ? this.fromHero : (bool?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
