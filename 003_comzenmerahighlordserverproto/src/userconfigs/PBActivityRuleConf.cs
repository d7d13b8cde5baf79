/*
 * Describes one rule as a protobuf-net contract: a 64-bit id, an integer activityId linking it to
 * a PBActivityConf, a gift package gid, six free-form string slots and an optional embedded
 * PBGiftpackageConf. Scalars and strings use nullable backing fields, so only the values that were
 * set are written. Getters hide the null as 0 or "", and the *Specified properties expose it.
 * Nothing in the class reads the strings as numbers or as anything else; that is left to whoever
 * consumes them.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.userconfigs
{
  [Serializable, ProtoContract(Name=@"PBActivityRuleConf")]
  public class PBActivityRuleConf : IExtensible
  {
    public PBActivityRuleConf() {}

    /// <summary>
    /// Unlike the int ids of the other contracts, this id is a 64-bit varint. Values above
    /// int.MaxValue, for example 3000000000, fit here but would overflow if copied into an int
    /// field.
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
    /// <summary>
    /// This is only a number; no reference to the parent PBActivityConf is kept. When it is unset
    /// it reads 0, so check activityIdSpecified before using it for a lookup.
    /// </summary>
    private int? _activityId;
    [ProtoMember(2, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId ?? default(int); }
      set { _activityId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activityIdSpecified
    {
      get { return _activityId != null; }
      set { if (value == (_activityId == null)) _activityId = value ? this.activityId : (int?)null; }
    }
    /// <summary>
    /// Held independently of packageMessage. Nothing here keeps this value equal to
    /// packageMessage.gid when both are set.
    /// </summary>
    private int? _giftPackageGid;
    [ProtoMember(3, IsRequired = false, Name=@"giftPackageGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int giftPackageGid
    {
      get { return _giftPackageGid ?? default(int); }
      set { _giftPackageGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool giftPackageGidSpecified
    {
      get { return _giftPackageGid != null; }
      set { if (value == (_giftPackageGid == null)) _giftPackageGid = value ? this.giftPackageGid : (int?)null; }
    }
    /// <summary>
    /// value1 through value6 take tags 4 to 9 and follow the same rules. Each reads "" when unset,
    /// and value1Specified distinguishes an unset slot from an explicit empty string.
    /// </summary>
    private string _value1;
    [ProtoMember(4, IsRequired = false, Name=@"value1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value1
    {
      get { return _value1 ?? ""; }
      set { _value1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool value1Specified
    {
      get { return _value1 != null; }
      // Setting value1Specified = true on an unset slot stores "", so an empty string is then
      // written on the wire. Setting it to false clears the slot.
      set { if (value == (_value1 == null)) _value1 = value ? this.value1 : null; }
    }
    private string _value2;
    [ProtoMember(5, IsRequired = false, Name=@"value2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value2
    {
      get { return _value2 ?? ""; }
      set { _value2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool value2Specified
    {
      get { return _value2 != null; }
      set { if (value == (_value2 == null)) _value2 = value ? this.value2 : null; }
    }
    private string _value3;
    [ProtoMember(6, IsRequired = false, Name=@"value3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value3
    {
      get { return _value3 ?? ""; }
      set { _value3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool value3Specified
    {
      get { return _value3 != null; }
      set { if (value == (_value3 == null)) _value3 = value ? this.value3 : null; }
    }
    private string _value4;
    [ProtoMember(7, IsRequired = false, Name=@"value4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value4
    {
      get { return _value4 ?? ""; }
      set { _value4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool value4Specified
    {
      get { return _value4 != null; }
      set { if (value == (_value4 == null)) _value4 = value ? this.value4 : null; }
    }
    private string _value5;
    [ProtoMember(8, IsRequired = false, Name=@"value5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value5
    {
      get { return _value5 ?? ""; }
      set { _value5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool value5Specified
    {
      get { return _value5 != null; }
      set { if (value == (_value5 == null)) _value5 = value ? this.value5 : null; }
    }
    private string _value6;
    [ProtoMember(9, IsRequired = false, Name=@"value6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value6
    {
      get { return _value6 ?? ""; }
      set { _value6 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool value6Specified
    {
      get { return _value6 != null; }
      set { if (value == (_value6 == null)) _value6 = value ? this.value6 : null; }
    }
    /// <summary>
    /// A nested message under tag 10. An unset member stays null and is skipped, so a caller must
    /// null-check it and not assume an empty package.
    /// </summary>
    private PBGiftpackageConf _packageMessage = null;
    [ProtoMember(10, IsRequired = false, Name=@"packageMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGiftpackageConf packageMessage
    {
      get { return _packageMessage; }
      set { _packageMessage = value; }
    }
    /// <summary>
    /// Keeps unrecognized fields from the input so re-serializing does not drop them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
