/*
 * Holds a compact hero record (gid, userId, level and starLevel) as a protobuf-net message with
 * tags 1 to 4. Each value lives in a nullable slot so its ...Specified partner can report whether
 * it was set, while the public getter returns 0 when it was not.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewHeroSimple")]
  public class PBViewHeroSimple : IExtensible
  {
    public PBViewHeroSimple() {}

    /// <summary>
    /// gid is tag 1 here but tag 3 in PBViewHeroArtifact and tag 2 in PBViewItem, so tag numbers
    /// cannot be carried over from one message type to another.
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
      // Setting true on an unset gid pins it at 0 so it is written. Setting false drops it from
      // the output. Assigning the state it already has changes nothing.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    private long? _userId;
    [ProtoMember(2, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _starLevel;
    [ProtoMember(4, IsRequired = false, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starLevel
    {
      get { return _starLevel ?? default(int); }
      set { _starLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starLevelSpecified
    {
      get { return _starLevel != null; }
      // Clearing presence here discards the stored star level: turning it back on restores 0, not
      // the old value.
      set { if (value == (_starLevel == null)) _starLevel = value ? this.starLevel : (int?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
