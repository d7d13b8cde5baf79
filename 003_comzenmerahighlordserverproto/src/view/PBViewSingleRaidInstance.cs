/*
 * Holds three optional integers as one protobuf-net message. Each value sits in a nullable field.
 * Null means absent, and an absent field is not written. The public getter reports 0 for an absent
 * value, so a reader must check the matching Specified property to tell a real 0 from a missing
 * one.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewSingleRaidInstance")]
  public class PBViewSingleRaidInstance : IExtensible
  {
    public PBViewSingleRaidInstance() {}

    /// <summary>
    /// Stays null until assigned. Assigning 0 through type still marks the field present, so the 0
    /// is written.
    /// </summary>
    private int? _type;
    [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      // Acts only when the requested state differs from the current one. On an absent field, true
      // stores 0, the getter's fallback. On a present field, false clears it to null. On a field
      // holding 7, true changes nothing and the 7 stays.
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private int? _playCount;
    [ProtoMember(2, IsRequired = false, Name=@"playCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playCount
    {
      get { return _playCount ?? default(int); }
      set { _playCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playCountSpecified
    {
      get { return _playCount != null; }
      set { if (value == (_playCount == null)) _playCount = value ? this.playCount : (int?)null; }
    }
    private int? _maxCount;
    [ProtoMember(3, IsRequired = false, Name=@"maxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxCount
    {
      get { return _maxCount ?? default(int); }
      set { _maxCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxCountSpecified
    {
      get { return _maxCount != null; }
      set { if (value == (_maxCount == null)) _maxCount = value ? this.maxCount : (int?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
