/*
 * Describes an army as a protobuf-net message with an optional key, two optional flags and an
 * optional embedded layout. It also holds two repeated lists of nested records, each pairing a
 * soldier type with a count or a level. The nested PBViewArmySoldierCount and
 * PBViewArmySoldierLevel classes are messages in their own right, each with two optional ints and
 * the same nullable-plus-Specified pattern as the outer class. Lists are created empty with the
 * object and have no setters, so deserializing fills them in place and callers add or clear
 * entries rather than replace the list.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewArmy")]
  public class PBViewArmy : IExtensible
  {
    public PBViewArmy() {}

    private long? _key;
    [ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long key
    {
      get { return _key ?? default(long); }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool keySpecified
    {
      get { return _key != null; }
      set { if (value == (_key == null)) _key = value ? this.key : (long?)null; }
    }
    /// <summary>
    /// Each element is written as its own length-delimited submessage under tag 2. An empty list
    /// writes nothing. Merging a second payload into the same object appends to the list rather
    /// than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewArmy.PBViewArmySoldierCount> _soldiers = new global::System.Collections.Generic.List<PBViewArmy.PBViewArmySoldierCount>();
    [ProtoMember(2, Name=@"soldiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArmy.PBViewArmySoldierCount> soldiers
    {
      get { return _soldiers; }
    }
    private readonly global::System.Collections.Generic.List<PBViewArmy.PBViewArmySoldierLevel> _soldierLevel = new global::System.Collections.Generic.List<PBViewArmy.PBViewArmySoldierLevel>();
    [ProtoMember(3, Name=@"soldierLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArmy.PBViewArmySoldierLevel> soldierLevel
    {
      get { return _soldierLevel; }
    }
    /// <summary>
    /// hasSoldiers is carried as its own field, apart from the soldiers list; nothing here ties the
    /// flag to whether the list holds entries.
    /// </summary>
    private bool? _hasSoldiers;
    [ProtoMember(4, IsRequired = false, Name=@"hasSoldiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasSoldiers
    {
      get { return _hasSoldiers ?? default(bool); }
      set { _hasSoldiers = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasSoldiersSpecified
    {
      get { return _hasSoldiers != null; }
      // Only a change of presence takes effect: true on a null field stores false, and false on a
      // set field stores null.
      set { if (value == (_hasSoldiers == null)) _hasSoldiers = value ? this.hasSoldiers : (bool?)null; }
    }
    private bool? _hasSoldierLevel;
    [ProtoMember(5, IsRequired = false, Name=@"hasSoldierLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasSoldierLevel
    {
      get { return _hasSoldierLevel ?? default(bool); }
      set { _hasSoldierLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasSoldierLevelSpecified
    {
      get { return _hasSoldierLevel != null; }
      set { if (value == (_hasSoldierLevel == null)) _hasSoldierLevel = value ? this.hasSoldierLevel : (bool?)null; }
    }
    /// <summary>
    /// A reference field needs no Specified partner: null means the layout is not written, and
    /// DefaultValue(null) tells protobuf-net that null is the default.
    /// </summary>
    private PBViewLayout _layout = null;
    [ProtoMember(6, IsRequired = false, Name=@"layout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewLayout layout
    {
      get { return _layout; }
      set { _layout = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Holds one soldier type and how many of it. Both fields are optional, so a missing count
    /// reads as 0 and only countSpecified shows that it was absent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBViewArmySoldierCount")]
    public class PBViewArmySoldierCount : IExtensible
    {
      public PBViewArmySoldierCount() {}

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
        set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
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
      private IExtension extensionObject;
      /// <summary>
      /// Each nested instance keeps its own store of unknown fields, separate from the outer army's
      /// store.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mirrors PBViewArmySoldierCount but pairs a type with a level; tags restart at 1 because each
    /// nested message has its own tag space.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBViewArmySoldierLevel")]
    public class PBViewArmySoldierLevel : IExtensible
    {
      public PBViewArmySoldierLevel() {}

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
        set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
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
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
