/*
 * Defines the protobuf-net message contract PBGemFragmentConf, with optional integers gid,
 * needCount, gemGid and getType, optional strings nameId and pieceText, and two repeated integer
 * lists under tags 6 and 7. Each scalar uses a nullable backing value whose null state means
 * absent. It is exposed through a property that falls back to 0 or an empty string, and through a
 * Specified property that tracks presence. The lists are allocated with the object and filled in
 * place by the serializer.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGemFragmentConf")]
  public class PBGemFragmentConf : global::ProtoBuf.IExtensible
  {
    public PBGemFragmentConf() {}
    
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
    
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    /// <summary>
    /// needCount reads 0 both when it was not sent and when it was sent as 0; needCountSpecified is
    /// the only way to tell these apart.
    /// </summary>
    private int? _needCount = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"needCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needCount
    {
      get { return _needCount ?? default(int); }
      set { _needCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool needCountSpecified
    {
      get { return _needCount != null; }
      // Toggle rule: setting true while absent stores 0 and marks tag 3 present. Setting false
      // while present discards the number. Setting the state the field already has changes
      // nothing.
      set { if (value == (_needCount == null)) _needCount = value ? this.needCount : (int?)null; }
    }
    
    private int? _gemGid = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gemGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gemGid
    {
      get { return _gemGid ?? default(int); }
      set { _gemGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gemGidSpecified
    {
      get { return _gemGid != null; }
      set { if (value == (_gemGid == null)) _gemGid = value ? this.gemGid : (int?)null; }
    }
    
    /// <summary>
    /// Assigning null to pieceText clears presence, while assigning an empty string keeps the field
    /// present and writes a zero-length tag-5 entry.
    /// </summary>
    private string _pieceText = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pieceText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pieceText
    {
      get { return _pieceText ?? ""; }
      set { _pieceText = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pieceTextSpecified
    {
      get { return _pieceText != null; }
      set { if (value == (_pieceText == null)) _pieceText = value ? this.pieceText : null; }
    }
    
    /// <summary>
    /// Repeated at tag 6 without packing. Merging a message into an existing instance adds to
    /// whatever the list already holds, so items from an earlier read stay unless the list is
    /// cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideInstance = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"flopGuideInstance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideInstance
    {
      get { return _flopGuideInstance; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _flopGuideDifficuty = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"flopGuideDifficuty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideDifficuty
    {
      get { return _flopGuideDifficuty; }
    }
    
    private int? _getType = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int getType
    {
      get { return _getType ?? default(int); }
      set { _getType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool getTypeSpecified
    {
      get { return _getType != null; }
      set { if (value == (_getType == null)) _getType = value ? this.getType : (int?)null; }
    }
    
    /// <summary>
    /// Unmapped tags, such as 9 and above, are kept here once the library asks for the object to be
    /// created.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
