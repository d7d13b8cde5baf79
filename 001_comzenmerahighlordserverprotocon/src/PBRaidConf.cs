/*
 * Holds one raid configuration as a protobuf-net message. It carries optional numbers and text-id
 * strings, plus a repeated list of PBRaidLevelConf entries that are written as nested messages
 * under field 12. Each optional member keeps a nullable backing field, so its getter can return 0
 * or an empty string while the matching Specified flag still reports whether a value was set or
 * read. Fields that arrive on the wire without a matching property are kept in the extension
 * object, so they are written back out when the message is serialized again.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRaidConf")]
  public class PBRaidConf : global::ProtoBuf.IExtensible
  {
    public PBRaidConf() {}
    
    /// <summary>
    /// Null means unset. The getter turns null into 0, so reading gid cannot tell an unset field
    /// from an explicit 0; check gidSpecified for that.
    /// </summary>
    private int? _gid = null;
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so a small positive gid takes one or two
    /// value bytes while any negative gid takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      get { return _gid ?? default(int); }
      // Any assignment marks the field present, even an assignment of 0. For example, gid = 0
      // makes gidSpecified true, and the 0 is then written to the wire.
      set { _gid = value; }
    }
    /// <summary>
    /// protobuf-net consults this flag to decide whether field 1 is written. XmlIgnore keeps the
    /// flag itself out of XML output, and Browsable(false) hides it from property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      // The body runs only when the requested state differs from the current one. Setting true on
      // an unset field stores this.gid, which is 0 at that moment. Setting false on a set field
      // clears it. Setting true on a field already holding 7 leaves the 7 in place.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    private int? _type = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    
    /// <summary>
    /// Strings follow the same pattern with "" as the fallback. Assigning nameId = "" still counts
    /// as present and serializes an empty string, while assigning null returns the field to unset.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameId
    {
      get { return _nameId ?? ""; }
      set { _nameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameIdSpecified
    {
      get { return _nameId != null; }
      // Turning the flag on for an unset string stores "" taken from the getter, not null.
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private string _openTimeTextId = null;
    /// <summary>
    /// Field numbers jump from 3 to 5 here. Anything sent under tag 4 has no property and is kept
    /// in extensionObject.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openTimeTextId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string openTimeTextId
    {
      get { return _openTimeTextId ?? ""; }
      set { _openTimeTextId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool openTimeTextIdSpecified
    {
      get { return _openTimeTextId != null; }
      set { if (value == (_openTimeTextId == null)) _openTimeTextId = value ? this.openTimeTextId : null; }
    }
    
    private int? _staminaCost = null;
    /// <summary>
    /// No range check is applied. A negative staminaCost is stored and written exactly as given, as
    /// a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"staminaCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int staminaCost
    {
      get { return _staminaCost ?? default(int); }
      set { _staminaCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool staminaCostSpecified
    {
      get { return _staminaCost != null; }
      set { if (value == (_staminaCost == null)) _staminaCost = value ? this.staminaCost : (int?)null; }
    }
    
    private string _descriptionId = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"descriptionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descriptionId
    {
      get { return _descriptionId ?? ""; }
      set { _descriptionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descriptionIdSpecified
    {
      get { return _descriptionId != null; }
      set { if (value == (_descriptionId == null)) _descriptionId = value ? this.descriptionId : null; }
    }
    
    private int? _heroId = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroId
    {
      get { return _heroId ?? default(int); }
      set { _heroId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroIdSpecified
    {
      get { return _heroId != null; }
      set { if (value == (_heroId == null)) _heroId = value ? this.heroId : (int?)null; }
    }
    
    private string _easyTextId = null;
    /// <summary>
    /// The three text ids at tags 9, 10 and 11 are independent optional fields. Setting one does
    /// not change the others' Specified state.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"easyTextId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string easyTextId
    {
      get { return _easyTextId ?? ""; }
      set { _easyTextId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool easyTextIdSpecified
    {
      get { return _easyTextId != null; }
      set { if (value == (_easyTextId == null)) _easyTextId = value ? this.easyTextId : null; }
    }
    
    private string _normalTextId = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"normalTextId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string normalTextId
    {
      get { return _normalTextId ?? ""; }
      set { _normalTextId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool normalTextIdSpecified
    {
      get { return _normalTextId != null; }
      set { if (value == (_normalTextId == null)) _normalTextId = value ? this.normalTextId : null; }
    }
    
    private string _hardTextId = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hardTextId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hardTextId
    {
      get { return _hardTextId ?? ""; }
      set { _hardTextId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hardTextIdSpecified
    {
      get { return _hardTextId != null; }
      set { if (value == (_hardTextId == null)) _hardTextId = value ? this.hardTextId : null; }
    }
    
    /// <summary>
    /// The list is created once and has no setter, so it is never null and callers edit it in
    /// place. Deserializing adds decoded PBRaidLevelConf items to whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBRaidLevelConf> _levelConfs = new global::System.Collections.Generic.List<PBRaidLevelConf>();
    /// <summary>
    /// There is no IsRequired or Specified pair for this list; presence is judged only by Count. An
    /// empty list writes nothing for field 12, and each entry is written as its own length-prefixed
    /// message in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name=@"levelConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBRaidLevelConf> levelConfs
    {
      get { return _levelConfs; }
    }
    
    private int? _belong = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"belong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int belong
    {
      get { return _belong ?? default(int); }
      set { _belong = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool belongSpecified
    {
      get { return _belong != null; }
      set { if (value == (_belong == null)) _belong = value ? this.belong : (int?)null; }
    }
    
    private string _textId = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"textId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string textId
    {
      get { return _textId ?? ""; }
      set { _textId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool textIdSpecified
    {
      get { return _textId != null; }
      set { if (value == (_textId == null)) _textId = value ? this.textId : null; }
    }
    
    /// <summary>
    /// Holds wire fields this class does not map to a property. It stays null until protobuf-net
    /// first asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. The ref argument lets the helper create the object lazily and store it in
    /// extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
