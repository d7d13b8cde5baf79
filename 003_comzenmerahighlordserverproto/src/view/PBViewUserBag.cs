/*
 * Defines a protobuf-net message for a user's bag, with a required capacity (field 1, encoded as a
 * plain varint) and a repeated list of bag items (field 2).
 */
using System;
using System.Collections.Generic;
using pb = global::ProtoBuf;
namespace com.zenmera.highlordserver.proto.view {
  #region MessageViews

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBViewUserBag")]
  public class PBViewUserBag : pb::IExtensible
  {
    public PBViewUserBag() {}
    
    private int _capacity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int capacity
    {
      get { return _capacity; }
      set { _capacity = value; }
    }
    /// <summary>
    /// The list is created once and has no setter, so it is never null and deserialization adds
    /// items into this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserBagItem> _items = new global::System.Collections.Generic.List<PBViewUserBagItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserBagItem> items
    {
      get { return _items; }
    }

    #region Implementation of IExtensible
    /// <summary>
    /// Holds unrecognized wire fields and is created lazily only when createIfMissing is true.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  #endregion

}
