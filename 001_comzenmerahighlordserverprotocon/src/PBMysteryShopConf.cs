/*
 * Describes one mystery shop entry as a protobuf-net message of five optional ints: gid in tag 1,
 * then itemGid, itemLevel, itemCount and altarCount in tags 2 to 5. Each value sits in a nullable
 * field that reads as 0 when absent. Its Specified twin reports or toggles presence without
 * changing a value that is already stored. Fields with undeclared tags from the wire are kept
 * through the IExtensible hook.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBMysteryShopConf")]
  public class PBMysteryShopConf : global::ProtoBuf.IExtensible
  {
    public PBMysteryShopConf() {}
    
    /// <summary>
    /// A null gid is absent and an assigned 0 is present, though both read as 0 through the getter.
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
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    private int? _itemGid = null;
    /// <summary>
    /// No range or lookup check is made: itemGid, itemLevel and itemCount accept any int, including
    /// 0 and negatives.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    private int? _itemLevel = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemLevel
    {
      get { return _itemLevel ?? default(int); }
      set { _itemLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemLevelSpecified
    {
      get { return _itemLevel != null; }
      set { if (value == (_itemLevel == null)) _itemLevel = value ? this.itemLevel : (int?)null; }
    }
    
    private int? _itemCount = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Setting itemCountSpecified false discards a stored count such as 3, and setting it true
      // again restores 0, not 3.
      set { if (value == (_itemCount == null)) _itemCount = value ? this.itemCount : (int?)null; }
    }
    
    private int? _altarCount = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"altarCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int altarCount
    {
      get { return _altarCount ?? default(int); }
      set { _altarCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool altarCountSpecified
    {
      get { return _altarCount != null; }
      set { if (value == (_altarCount == null)) _altarCount = value ? this.altarCount : (int?)null; }
    }
    
    /// <summary>
    /// Stays null until protobuf-net needs to keep a field this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
