using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserBuyRecord")]
  public class PBViewUserBuyRecord : IExtensible
  {
    public PBViewUserBuyRecord() {}

    /// <summary>
    /// Assigning gid, even 0, makes it present, while reading it while absent returns 0.
    /// </summary>
    private int? _gid;
    [ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      get { return _gid ?? default(int); }
      set { _gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      // Acts only when the requested state differs from the current one. With _gid null,
      // gidSpecified = true gives true == true and stores this.gid, which is 0. With _gid 7,
      // gidSpecified = false gives false == false and clears it to null. Setting gidSpecified =
      // true on a present value changes nothing.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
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
    /// <summary>
    /// dailyCount and totalCount are stored independently, and nothing in this class keeps
    /// dailyCount at or below totalCount.
    /// </summary>
    private int? _dailyCount;
    [ProtoMember(3, IsRequired = false, Name=@"dailyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyCount
    {
      get { return _dailyCount ?? default(int); }
      set { _dailyCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dailyCountSpecified
    {
      get { return _dailyCount != null; }
      set { if (value == (_dailyCount == null)) _dailyCount = value ? this.dailyCount : (int?)null; }
    }
    private int? _totalCount;
    [ProtoMember(4, IsRequired = false, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount ?? default(int); }
      set { _totalCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool totalCountSpecified
    {
      get { return _totalCount != null; }
      set { if (value == (_totalCount == null)) _totalCount = value ? this.totalCount : (int?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
