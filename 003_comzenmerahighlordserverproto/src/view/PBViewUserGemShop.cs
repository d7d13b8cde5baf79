using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserGemShop")]
  public class PBViewUserGemShop : IExtensible
  {
    public PBViewUserGemShop() {}

    /// <summary>
    /// A 0 read from the getter may mean either a sent 0 or no value at all, and
    /// leftRefreshTimeSpecified tells the two apart.
    /// </summary>
    private int? _leftRefreshTime;
    [ProtoMember(1, IsRequired = false, Name=@"leftRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftRefreshTime
    {
      get { return _leftRefreshTime ?? default(int); }
      set { _leftRefreshTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftRefreshTimeSpecified
    {
      get { return _leftRefreshTime != null; }
      set { if (value == (_leftRefreshTime == null)) _leftRefreshTime = value ? this.leftRefreshTime : (int?)null; }
    }
    /// <summary>
    /// There is no setter, so callers Clear and Add on the existing list. Because protobuf-net
    /// merges into it, deserializing into a used instance appends to the old entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _shopItem = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Each element is written as its own tag-2 varint field rather than packed, since the
    /// attribute sets no IsPacked.
    /// </summary>
    [ProtoMember(2, Name=@"shopItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> shopItem
    {
      get { return _shopItem; }
    }
    /// <summary>
    /// Handled the same way as shopItem, under tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buyItem = new global::System.Collections.Generic.List<int>();
    [ProtoMember(3, Name=@"buyItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buyItem
    {
      get { return _buyItem; }
    }
    private int? _refreshCount;
    [ProtoMember(4, IsRequired = false, Name=@"refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshCount
    {
      get { return _refreshCount ?? default(int); }
      set { _refreshCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refreshCountSpecified
    {
      get { return _refreshCount != null; }
      set { if (value == (_refreshCount == null)) _refreshCount = value ? this.refreshCount : (int?)null; }
    }
    private int? _leftGetFreeCountTime;
    [ProtoMember(5, IsRequired = false, Name=@"leftGetFreeCountTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftGetFreeCountTime
    {
      get { return _leftGetFreeCountTime ?? default(int); }
      set { _leftGetFreeCountTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftGetFreeCountTimeSpecified
    {
      get { return _leftGetFreeCountTime != null; }
      set { if (value == (_leftGetFreeCountTime == null)) _leftGetFreeCountTime = value ? this.leftGetFreeCountTime : (int?)null; }
    }
    /// <summary>
    /// Changing a ProtoMember number such as 6 breaks reading data from peers that use the old
    /// number.
    /// </summary>
    private int? _gemCoin;
    [ProtoMember(6, IsRequired = false, Name=@"gemCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gemCoin
    {
      get { return _gemCoin ?? default(int); }
      set { _gemCoin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gemCoinSpecified
    {
      get { return _gemCoin != null; }
      set { if (value == (_gemCoin == null)) _gemCoin = value ? this.gemCoin : (int?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
