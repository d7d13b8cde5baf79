/*
 * Carries an optional long id and two optional int counters, helpCount and beHelpedCount, as a
 * protobuf-net message. Each value lives in a nullable backing field, so a value never assigned or
 * received is left off the wire. The matching Specified flag lets a reader separate a missing
 * counter from a counter sent as 0.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewHelpUserInfo")]
  public class PBViewHelpUserInfo : IExtensible
  {
    public PBViewHelpUserInfo() {}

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
    private int? _helpCount;
    /// <summary>
    /// helpCount is tag 2, an int written as a plain varint. Assigning 0 still marks it set and
    /// sends it.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"helpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int helpCount
    {
      get { return _helpCount ?? default(int); }
      set { _helpCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool helpCountSpecified
    {
      get { return _helpCount != null; }
      set { if (value == (_helpCount == null)) _helpCount = value ? this.helpCount : (int?)null; }
    }
    private int? _beHelpedCount;
    /// <summary>
    /// beHelpedCount is tag 3 and independent of helpCount. Either may be present without the
    /// other, and nothing here relates their values.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"beHelpedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beHelpedCount
    {
      get { return _beHelpedCount ?? default(int); }
      set { _beHelpedCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool beHelpedCountSpecified
    {
      get { return _beHelpedCount != null; }
      // Setting the flag true on an unset beHelpedCount stores 0. Setting it false clears it, so
      // the counter is omitted from the next serialize.
      set { if (value == (_beHelpedCount == null)) _beHelpedCount = value ? this.beHelpedCount : (int?)null; }
    }
    /// <summary>
    /// Unknown fields from incoming data are stored here and written back out on serialize.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
