/*
 * Defines a protobuf-net message contract with four optional 32-bit integer fields, tags 1 to 4.
 * Each value sits in a nullable backing field, so the object can tell an absent field from one set
 * to zero. The public getter hides that difference by returning 0, and the paired Specified
 * property reads and edits presence. Tags the class does not declare are kept in the extension
 * object, so decoding and re-encoding does not drop them.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGemShopConf")]
  public class PBGemShopConf : global::ProtoBuf.IExtensible
  {
    public PBGemShopConf() {}
    
    /// <summary>
    /// Null means the field was never assigned or decoded, and the getter below turns that into 0.
    /// Read gidSpecified whenever 0 and absent must be told apart.
    /// </summary>
    private int? _gid = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      get { return _gid ?? default(int); }
      set { _gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      // The assignment runs only when presence actually changes. On a new object, gidSpecified =
      // true stores 0 and marks it present. After gid = 5, gidSpecified = true leaves the 5 alone,
      // and gidSpecified = false sets it back to null.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    private int? _itemCount = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemCount
    {
      get { return _itemCount ?? default(int); }
      set { _itemCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemCountSpecified
    {
      get { return _itemCount != null; }
      set { if (value == (_itemCount == null)) _itemCount = value ? this.itemCount : (int?)null; }
    }
    
    private int? _gemCoin = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gemCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _itemGid = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemGid
    {
      get { return _itemGid ?? default(int); }
      set { _itemGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemGidSpecified
    {
      get { return _itemGid != null; }
      set { if (value == (_itemGid == null)) _itemGid = value ? this.itemGid : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
