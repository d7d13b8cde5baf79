/*
 * Carries an optional long friendId and an optional bool alreadySend as a protobuf-net message.
 * Each value sits in a nullable backing field with a Specified flag, so an absent value is left
 * off the wire rather than sent as 0 or false.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewFriendRelation")]
  public class PBViewFriendRelation : IExtensible
  {
    public PBViewFriendRelation() {}

    private long? _friendId;
    [ProtoMember(1, IsRequired = false, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long friendId
    {
      get { return _friendId ?? default(long); }
      set { _friendId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool friendIdSpecified
    {
      get { return _friendId != null; }
      set { if (value == (_friendId == null)) _friendId = value ? this.friendId : (long?)null; }
    }
    private bool? _alreadySend;
    /// <summary>
    /// A bool with DataFormat.Default goes out as a varint of 0 or 1. Reading alreadySend returns
    /// false both for a sent false and for an absent field.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"alreadySend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool alreadySend
    {
      get { return _alreadySend ?? default(bool); }
      set { _alreadySend = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool alreadySendSpecified
    {
      get { return _alreadySend != null; }
      // With _alreadySend null, setting the flag true stores false, because this.alreadySend
      // yields default(bool). Setting it false on a set value clears it to null.
      set { if (value == (_alreadySend == null)) _alreadySend = value ? this.alreadySend : (bool?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
