using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserMysteryItem")]
  public class PBViewUserMysteryItem : IExtensible
  {
    public PBViewUserMysteryItem() {}

    /// <summary>
    /// Null marks the timer as absent, and the getter turns that into 0. A caller cannot tell this
    /// from a sent 0 without checking leftMysteryRefreshTimeSpecified.
    /// </summary>
    private int? _leftMysteryRefreshTime;
    [ProtoMember(1, IsRequired = false, Name=@"leftMysteryRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftMysteryRefreshTime
    {
      get { return _leftMysteryRefreshTime ?? default(int); }
      set { _leftMysteryRefreshTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftMysteryRefreshTimeSpecified
    {
      get { return _leftMysteryRefreshTime != null; }
      set { if (value == (_leftMysteryRefreshTime == null)) _leftMysteryRefreshTime = value ? this.leftMysteryRefreshTime : (int?)null; }
    }
    /// <summary>
    /// Readonly with no setter, so the list is never null. To replace its contents, clear it first,
    /// because reading a message appends to what is already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _mysteryShopItem = new global::System.Collections.Generic.List<int>();
    [ProtoMember(2, Name=@"mysteryShopItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mysteryShopItem
    {
      get { return _mysteryShopItem; }
    }
    private readonly global::System.Collections.Generic.List<int> _mysteryBuyItem = new global::System.Collections.Generic.List<int>();
    [ProtoMember(3, Name=@"mysteryBuyItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mysteryBuyItem
    {
      get { return _mysteryBuyItem; }
    }
    /// <summary>
    /// An unset count reads as 0 and is left off the wire, while assigning 0 explicitly makes it
    /// present and written.
    /// </summary>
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
      // The equality check makes this setter a no-op when presence already matches, so setting
      // true never overwrites a present value.
      set { if (value == (_leftGetFreeCountTime == null)) _leftGetFreeCountTime = value ? this.leftGetFreeCountTime : (int?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
