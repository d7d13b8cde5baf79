/*
 * Pairs a gid with a count as a protobuf-net message. Both are required plain ints with no
 * presence flag, so each is written even when it is 0.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewSoulFragment")]
  public class PBViewSoulFragment : IExtensible
  {
    public PBViewSoulFragment() {}

    /// <summary>
    /// Tags here start at 2. The tag numbers, not declaration order, identify each field on the
    /// wire.
    /// </summary>
    private int _gid;
    [ProtoMember(2, IsRequired = true, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      get { return _gid; }
      set { _gid = value; }
    }
    private int _count;
    [ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
