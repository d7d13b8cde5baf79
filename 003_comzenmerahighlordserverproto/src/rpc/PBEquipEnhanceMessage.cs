/*
 * Models an equipment enhance call for protobuf-net: an envelope with optional request, common
 * request, response and common response in fields 1 to 4. The request names an item by a long key
 * and adds an int level and an int count. Each of the three is optional through its own nullable
 * field and Specified flag. The response returns a single equipment view. None of the three
 * request values depends on another in these classes, so a sender may set any subset.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBEquipEnhanceMessage")]
  public class PBEquipEnhanceMessage : IExtensible
  {
    public PBEquipEnhanceMessage() {}

    private PBEquipEnhanceMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipEnhanceMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBEquipEnhanceMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipEnhanceMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    /// <summary>
    /// Belongs to the envelope only. The nested PBRequest and PBResponse each keep their own
    /// separate extension holder.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      /// <summary>
      /// An unset key reads 0 and is left off the wire. keySpecified reports whether a value was
      /// assigned, including an explicit 0.
      /// </summary>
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
      /// Sits under tag 2, between key and count. A request with key and count set but no level
      /// writes tags 1 and 3 only.
      /// </summary>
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
      /// Example: count = 5 stores 5 and makes countSpecified true. A later countSpecified = false
      /// returns count to 0 and stops it being written.
      /// </summary>
      private int? _count;
      [ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      /// <summary>
      /// Null until assigned. A response with no equip serializes to an empty message and reads
      /// back with equip still null.
      /// </summary>
      private com.zenmera.highlordserver.proto.view.PBViewEquip _equip = null;
      [ProtoMember(1, IsRequired = false, Name=@"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBViewEquip equip
      {
        get { return _equip; }
        set { _equip = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
