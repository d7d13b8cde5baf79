/*
 * Represents one item entry as a protobuf-net message of nine optional fields: two ids, gid,
 * count, a free-form data string, an active value kept as an int, two time values and an order
 * value. Every field follows one pattern. A nullable backing slot means absent, the getter
 * substitutes 0 or an empty string, and a ...Specified property reports presence and can force or
 * drop it before serialization. The class does no validation: any int or long value is accepted
 * and written as a varint.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewItem")]
  public class PBViewItem : IExtensible
  {
    public PBViewItem() {}

    /// <summary>
    /// A zero id read through the getter may be an explicit 0 or no id at all. Check idSpecified to
    /// tell them apart.
    /// </summary>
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
    private int? _gid;
    [ProtoMember(2, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private long? _userId;
    [ProtoMember(3, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _count;
    [ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Example: with count unset, countSpecified = true sets _count to 0 (the getter's value), so
      // count = 0 is serialized. countSpecified = false afterwards sets it back to null.
      set { if (value == (_count == null)) _count = value ? this.count : (int?)null; }
    }
    private string _data;
    [ProtoMember(5, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string data
    {
      // The getter never returns null, so callers can use string methods on data directly. Only
      // dataSpecified shows whether it was sent.
      get { return _data ?? ""; }
      set { _data = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dataSpecified
    {
      get { return _data != null; }
      // Turning presence on for an absent string stores the empty string, which is then written as
      // a zero-length field.
      set { if (value == (_data == null)) _data = value ? this.data : null; }
    }
    /// <summary>
    /// Kept as an int rather than a bool, so any integer is accepted. Values from 0 to 127 take a
    /// single payload byte as a varint.
    /// </summary>
    private int? _active;
    [ProtoMember(6, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _endTime;
    [ProtoMember(7, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime ?? default(int); }
      set { _endTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool endTimeSpecified
    {
      get { return _endTime != null; }
      set { if (value == (_endTime == null)) _endTime = value ? this.endTime : (int?)null; }
    }
    private int? _leftTime;
    [ProtoMember(8, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftTime
    {
      get { return _leftTime ?? default(int); }
      set { _leftTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftTimeSpecified
    {
      get { return _leftTime != null; }
      set { if (value == (_leftTime == null)) _leftTime = value ? this.leftTime : (int?)null; }
    }
    /// <summary>
    /// order is carried as data only; nothing in this class sorts items by it.
    /// </summary>
    private int? _order;
    [ProtoMember(9, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int order
    {
      get { return _order ?? default(int); }
      set { _order = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool orderSpecified
    {
      get { return _order != null; }
      set { if (value == (_order == null)) _order = value ? this.order : (int?)null; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Creates the extension store only when createIfMissing is true. protobuf-net uses it to keep
    /// tags that this class does not map.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
