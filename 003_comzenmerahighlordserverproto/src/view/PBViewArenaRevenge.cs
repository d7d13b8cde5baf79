/*
 * Identifies a revenge entry as a protobuf-net message with three optional 64-bit ids at tags 1, 2
 * and 3. Each id is stored as a nullable so that an unset id is left off the wire. Reading an
 * unset id returns 0, so the matching Specified property must be checked to tell an absent id from
 * zero.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewArenaRevenge")]
  public class PBViewArenaRevenge : IExtensible
  {
    public PBViewArenaRevenge() {}

    private long? _enemyId;
    [ProtoMember(1, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long enemyId
    {
      get { return _enemyId ?? default(long); }
      set { _enemyId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enemyIdSpecified
    {
      get { return _enemyId != null; }
      // Setting true on an unset enemyId makes it present with value 0 rather than keeping it
      // absent; setting false discards any stored id.
      set { if (value == (_enemyId == null)) _enemyId = value ? this.enemyId : (long?)null; }
    }
    private long? _mailId;
    [ProtoMember(2, IsRequired = false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long mailId
    {
      get { return _mailId ?? default(long); }
      set { _mailId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mailIdSpecified
    {
      get { return _mailId != null; }
      set { if (value == (_mailId == null)) _mailId = value ? this.mailId : (long?)null; }
    }
    private long? _id;
    [ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
