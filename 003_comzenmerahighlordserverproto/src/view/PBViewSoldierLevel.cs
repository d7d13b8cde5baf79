/*
 * Pairs an optional soldier value with an optional level in one protobuf-net message. It uses
 * nullable fields and Specified properties, so a getter returning 0 may mean the field was never
 * set or never received.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewSoldierLevel")]
  public class PBViewSoldierLevel : IExtensible
  {
    public PBViewSoldierLevel() {}

    private int? _soldier;
    [ProtoMember(1, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int soldier
    {
      get { return _soldier ?? default(int); }
      set { _soldier = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool soldierSpecified
    {
      get { return _soldier != null; }
      // Setting true on an absent field makes it present with value 0. Setting false drops it from
      // the next write.
      set { if (value == (_soldier == null)) _soldier = value ? this.soldier : (int?)null; }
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
    /// Keeps incoming fields whose tags this class does not declare, so protobuf-net can write them
    /// out again. The helper creates the store on demand when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
