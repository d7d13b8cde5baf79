/*
 * Maps a gid to an iconId string as a protobuf-net message. Both members are optional with
 * nullable storage: an unset gid reads 0 and an unset iconId reads as an empty string. The
 * Specified properties report which of the two were actually set or read.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBIconConf")]
  public class PBIconConf : global::ProtoBuf.IExtensible
  {
    public PBIconConf() {}
    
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
    
    private string _iconId = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iconId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string iconId
    {
      // Because of the ?? fallback, callers never receive null here, even straight after
      // construction.
      get { return _iconId ?? ""; }
      set { _iconId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconIdSpecified
    {
      get { return _iconId != null; }
      // Setting iconIdSpecified to false clears a stored id, and setting it true on an unset one
      // stores the empty string.
      set { if (value == (_iconId == null)) _iconId = value ? this.iconId : null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
