/*
 * Defines a protobuf-net message with optional gid, desc and buildingId fields and a repeated
 * levelConf list of the PBTechLevelConf messages defined next. Scalars track presence in nullable
 * or null-initialized fields and expose it through Specified properties. The list has no setter
 * and is filled in place during decoding, and unknown tags are preserved in the extension object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTechConf")]
  public class PBTechConf : global::ProtoBuf.IExtensible
  {
    public PBTechConf() {}
    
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
    
    private string _desc = null;
    /// <summary>
    /// Absent reads as ""; descSpecified distinguishes that from an explicit empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc ?? ""; }
      set { _desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      set { if (value == (_desc == null)) _desc = value ? this.desc : null; }
    }
    
    private int? _buildingId = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId ?? default(int); }
      set { _buildingId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buildingIdSpecified
    {
      get { return _buildingId != null; }
      // Enabling presence on an absent buildingId stores 0; disabling it on a present one resets
      // it to null.
      set { if (value == (_buildingId == null)) _buildingId = value ? this.buildingId : (int?)null; }
    }
    
    /// <summary>
    /// Elements keep the order in which they appear in the encoded data; nothing here sorts them by
    /// level or checks for duplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBTechLevelConf> _levelConf = new global::System.Collections.Generic.List<PBTechLevelConf>();
    [global::ProtoBuf.ProtoMember(5, Name=@"levelConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBTechLevelConf> levelConf
    {
      get { return _levelConf; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
