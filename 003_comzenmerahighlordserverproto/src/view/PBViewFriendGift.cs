/*
 * Carries three optional long fields, friendId, sendTime and giftId, as a protobuf-net message.
 * Each uses a nullable backing field, a getter that reads 0 when unset, and a Specified flag that
 * protobuf-net checks before writing and sets after reading.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewFriendGift")]
  public class PBViewFriendGift : IExtensible
  {
    public PBViewFriendGift() {}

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
    private long? _sendTime;
    /// <summary>
    /// sendTime is a long under tag 2, written as a plain varint. The value is stored and returned
    /// as given, with no conversion to any time type here.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long sendTime
    {
      get { return _sendTime ?? default(long); }
      set { _sendTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sendTimeSpecified
    {
      get { return _sendTime != null; }
      // Setting the flag true when sendTime is unset stores 0, which is then sent. Setting it
      // false removes the field from the next serialize.
      set { if (value == (_sendTime == null)) _sendTime = value ? this.sendTime : (long?)null; }
    }
    private long? _giftId;
    [ProtoMember(3, IsRequired = false, Name=@"giftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long giftId
    {
      get { return _giftId ?? default(long); }
      set { _giftId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool giftIdSpecified
    {
      get { return _giftId != null; }
      // Same toggle rule as the other flags: it has an effect only when the requested state
      // differs from whether _giftId is currently null.
      set { if (value == (_giftId == null)) _giftId = value ? this.giftId : (long?)null; }
    }
    /// <summary>
    /// Unknown tags read from incoming data are kept here and re-emitted on serialize.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
