/*
 * Describes a gift package as a protobuf-net contract: an integer gid, an ordered list of
 * PBViewReward rewards, a name, a level, a type and localized names. Optional scalars and strings
 * sit in nullable backing fields, so only the values that were set are written, and they read 0 or
 * "" when absent. The localized names reuse PBActivityConf.PBEntry, so this contract depends on
 * that nested class.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.userconfigs
{
  [Serializable, ProtoContract(Name=@"PBGiftpackageConf")]
  public class PBGiftpackageConf : IExtensible
  {
    public PBGiftpackageConf() {}

    /// <summary>
    /// Unset reads as 0. PBActivityRuleConf also carries a giftPackageGid, and nothing here ties
    /// the two values together.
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
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    /// <summary>
    /// Get-only and never null. Deserialization appends to this list, so reading into an object
    /// that already has rewards adds to them, and the order in the input is kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _rewards = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
    [ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards
    {
      get { return _rewards; }
    }
    /// <summary>
    /// Both unset and explicitly empty read as "". Only nameSpecified separates them.
    /// </summary>
    private string _name;
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private int? _level;
    [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Stored as a raw int, so any value round-trips, whether or not another part of the program
    /// recognizes it.
    /// </summary>
    private int? _type;
    [ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    /// <summary>
    /// An ordered list of key/value entries, not a dictionary, so duplicate keys are stored as they
    /// are and nothing here chooses between them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBActivityConf.PBEntry> _l10nName = new global::System.Collections.Generic.List<PBActivityConf.PBEntry>();
    [ProtoMember(6, Name=@"l10nName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBActivityConf.PBEntry> l10nName
    {
      get { return _l10nName; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
