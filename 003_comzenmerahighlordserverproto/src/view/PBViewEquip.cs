/*
 * Carries one equip record as a protobuf-net message of eleven optional numeric fields. Each field
 * pairs a nullable backing field with a value property and a Specified property. The value getter
 * yields 0 while the field is unset, and its setter always marks it set. protobuf-net reads the
 * Specified property to decide whether to write the field and sets it when it reads one, which
 * lets a receiver tell an explicit 0 from a missing value. Tags run 1 to 5, 9 to 12, then 17 to
 * 19.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewEquip")]
  public class PBViewEquip : IExtensible
  {
    public PBViewEquip() {}

    /// <summary>
    /// Null means the field was neither assigned nor read from the wire. The getter hides that
    /// null, so check idSpecified whenever 0 could be a real id.
    /// </summary>
    private long? _id;
    /// <summary>
    /// With IsRequired false and a Specified member, protobuf-net writes tag 1 only while _id holds
    /// a value. TwosComplement makes it a plain varint, so small positives take one or two bytes
    /// and negatives take ten.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long id
    {
      get { return _id ?? default(long); }
      set { _id = value; }
    }
    /// <summary>
    /// XmlIgnore keeps the flag out of XmlSerializer output, and Browsable(false) hides it from
    /// property grids. Neither attribute changes protobuf-net behaviour.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // The setter acts only when the requested state differs from the current one. With _id null,
      // setting idSpecified to true stores this.id, which is 0, so a zero is then sent. With _id
      // 7, setting it to false clears the field to null. Setting it to true while _id is 7 leaves
      // 7 alone.
      set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
    }
    private long? _userId;
    [ProtoMember(2, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long userId
    {
      // Reads 0 for an absent userId, the same as for an explicit 0 that was sent; userIdSpecified
      // separates the two.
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
    /// <summary>
    /// gid is an int under tag 3, encoded as a varint like the longs above. A value up to 127 fits
    /// in one byte, and 128 needs two.
    /// </summary>
    private int? _gid;
    [ProtoMember(3, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _level;
    [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      // Assigning any value, including 0, marks level as set, so that 0 is then sent. Leave it
      // unassigned, or set levelSpecified to false, to omit it.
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
    private int? _active;
    /// <summary>
    /// active is an int, not a bool, so any integer the sender writes survives the round trip
    /// unchanged; nothing here limits it to 0 or 1.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int active
    {
      get { return _active ?? default(int); }
      set { _active = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activeSpecified
    {
      get { return _active != null; }
      set { if (value == (_active == null)) _active = value ? this.active : (int?)null; }
    }
    private int? _slot0Gid;
    /// <summary>
    /// slot0Gid jumps to tag 9. Tags 6 to 8 have no member here, so such fields in incoming data go
    /// to the extension object.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name=@"slot0Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot0Gid
    {
      get { return _slot0Gid ?? default(int); }
      set { _slot0Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool slot0GidSpecified
    {
      get { return _slot0Gid != null; }
      set { if (value == (_slot0Gid == null)) _slot0Gid = value ? this.slot0Gid : (int?)null; }
    }
    private int? _slot1Gid;
    /// <summary>
    /// slot1Gid to slot3Gid take tags 10 to 12 in order. Each has its own Specified flag, so any
    /// subset of slots may be present.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name=@"slot1Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot1Gid
    {
      get { return _slot1Gid ?? default(int); }
      set { _slot1Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool slot1GidSpecified
    {
      get { return _slot1Gid != null; }
      set { if (value == (_slot1Gid == null)) _slot1Gid = value ? this.slot1Gid : (int?)null; }
    }
    private int? _slot2Gid;
    [ProtoMember(11, IsRequired = false, Name=@"slot2Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot2Gid
    {
      get { return _slot2Gid ?? default(int); }
      set { _slot2Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool slot2GidSpecified
    {
      get { return _slot2Gid != null; }
      set { if (value == (_slot2Gid == null)) _slot2Gid = value ? this.slot2Gid : (int?)null; }
    }
    private int? _slot3Gid;
    [ProtoMember(12, IsRequired = false, Name=@"slot3Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot3Gid
    {
      get { return _slot3Gid ?? default(int); }
      set { _slot3Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool slot3GidSpecified
    {
      get { return _slot3Gid != null; }
      set { if (value == (_slot3Gid == null)) _slot3Gid = value ? this.slot3Gid : (int?)null; }
    }
    private long? _heroId;
    /// <summary>
    /// heroId sits between slot3Gid and slot4Gid in the source, but only its tag 17 matters on the
    /// wire; tags 13 to 16 are unused.
    /// </summary>
    [ProtoMember(17, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long heroId
    {
      get { return _heroId ?? default(long); }
      set { _heroId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroIdSpecified
    {
      get { return _heroId != null; }
      set { if (value == (_heroId == null)) _heroId = value ? this.heroId : (long?)null; }
    }
    private int? _slot4Gid;
    /// <summary>
    /// slot4Gid and slot5Gid resume the slot fields at tags 18 and 19, after heroId, and follow the
    /// same Specified rules.
    /// </summary>
    [ProtoMember(18, IsRequired = false, Name=@"slot4Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot4Gid
    {
      get { return _slot4Gid ?? default(int); }
      set { _slot4Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool slot4GidSpecified
    {
      get { return _slot4Gid != null; }
      set { if (value == (_slot4Gid == null)) _slot4Gid = value ? this.slot4Gid : (int?)null; }
    }
    private int? _slot5Gid;
    [ProtoMember(19, IsRequired = false, Name=@"slot5Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot5Gid
    {
      get { return _slot5Gid ?? default(int); }
      set { _slot5Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool slot5GidSpecified
    {
      get { return _slot5Gid != null; }
      // As with the other flags, setting false drops the slot from the next serialize, and setting
      // true on an unset slot sends 0.
      set { if (value == (_slot5Gid == null)) _slot5Gid = value ? this.slot5Gid : (int?)null; }
    }
    /// <summary>
    /// Holds fields under tags not declared in this class, including 6 to 8 and 13 to 16, so they
    /// are written back out when this object is serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
