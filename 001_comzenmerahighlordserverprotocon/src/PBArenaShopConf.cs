/*
 * Describes one shop entry as nine optional integers, tags 1 to 9, read and written by
 * protobuf-net. Every member follows the same scheme: a nullable backing field that is null until
 * assigned, a property that returns 0 while it is null, and a Specified flag that tells an
 * explicit 0 apart from an absent value. The Specified flags carry XmlIgnore and Browsable(false),
 * so XML serialization and property grids skip them. Unknown tags met during reading go to the
 * extension store rather than being dropped.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBArenaShopConf")]
  public class PBArenaShopConf : global::ProtoBuf.IExtensible
  {
    public PBArenaShopConf() {}
    
    /// <summary>
    /// Null marks gid as absent; any assignment through the property, including 0, makes it
    /// present, and only gidSpecified = false brings null back.
    /// </summary>
    private int? _gid = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      // A missing gid and a gid of 0 both read as 0 here, so code that must tell them apart checks
      // gidSpecified.
      get { return _gid ?? default(int); }
      set { _gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      // Setting true on an absent gid records 0 as present, and setting false on a present gid
      // drops the value. Setting the flag to the state it already has changes nothing, so
      // gidSpecified = true never overwrites an assigned 42.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    private int? _itemGid = null;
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
    /// <summary>
    /// TwosComplement is the plain varint form, so a negative itemCount takes ten bytes on the wire
    /// while small non-negative counts take one.
    /// </summary>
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
      set { if (value == (_itemCount == null)) _itemCount = value ? this.itemCount : (int?)null; }
    }
    
    private int? _showId = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"showId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showId
    {
      get { return _showId ?? default(int); }
      set { _showId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showIdSpecified
    {
      get { return _showId != null; }
      set { if (value == (_showId == null)) _showId = value ? this.showId : (int?)null; }
    }
    
    private int? _scoreCount = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"scoreCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoreCount
    {
      get { return _scoreCount ?? default(int); }
      set { _scoreCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreCountSpecified
    {
      get { return _scoreCount != null; }
      set { if (value == (_scoreCount == null)) _scoreCount = value ? this.scoreCount : (int?)null; }
    }
    
    private int? _userLevel = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"userLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int userLevel
    {
      get { return _userLevel ?? default(int); }
      set { _userLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userLevelSpecified
    {
      get { return _userLevel != null; }
      set { if (value == (_userLevel == null)) _userLevel = value ? this.userLevel : (int?)null; }
    }
    
    /// <summary>
    /// dailyQuantity and totalQuantity are independent fields; nothing in this class checks one
    /// against the other, so any limit they imply is applied by the code that reads them.
    /// </summary>
    private int? _dailyQuantity = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dailyQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyQuantity
    {
      get { return _dailyQuantity ?? default(int); }
      set { _dailyQuantity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dailyQuantitySpecified
    {
      get { return _dailyQuantity != null; }
      set { if (value == (_dailyQuantity == null)) _dailyQuantity = value ? this.dailyQuantity : (int?)null; }
    }
    
    private int? _totalQuantity = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"totalQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalQuantity
    {
      get { return _totalQuantity ?? default(int); }
      set { _totalQuantity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool totalQuantitySpecified
    {
      get { return _totalQuantity != null; }
      set { if (value == (_totalQuantity == null)) _totalQuantity = value ? this.totalQuantity : (int?)null; }
    }
    
    /// <summary>
    /// Starts null; the GetExtensionObject method below creates the store only when called with
    /// createIfMissing true, and otherwise returns whatever is held, which may be null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
