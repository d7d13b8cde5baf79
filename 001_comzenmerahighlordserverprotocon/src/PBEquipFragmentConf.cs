/*
 * Defines the protobuf-net message contract PBEquipFragmentConf: four optional integers (gid,
 * synthesisCount, equipGid, getType), two optional strings (nameId, info) and two repeated integer
 * lists under tags 7 and 8. Scalar fields use a nullable backing value, with a Specified property
 * to read or toggle presence. The lists are always present and are simply empty when nothing was
 * sent. Deserialization fills the object through these properties and the two list getters, and
 * serialization reads them back.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEquipFragmentConf")]
  public class PBEquipFragmentConf : global::ProtoBuf.IExtensible
  {
    public PBEquipFragmentConf() {}
    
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
    
    private int? _synthesisCount = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"synthesisCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int synthesisCount
    {
      get { return _synthesisCount ?? default(int); }
      set { _synthesisCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool synthesisCountSpecified
    {
      get { return _synthesisCount != null; }
      set { if (value == (_synthesisCount == null)) _synthesisCount = value ? this.synthesisCount : (int?)null; }
    }
    
    private int? _equipGid = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equipGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipGid
    {
      get { return _equipGid ?? default(int); }
      set { _equipGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equipGidSpecified
    {
      get { return _equipGid != null; }
      set { if (value == (_equipGid == null)) _equipGid = value ? this.equipGid : (int?)null; }
    }
    
    /// <summary>
    /// For strings, null is the absent marker, so assigning null through nameId clears presence
    /// just as nameIdSpecified = false does.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameId
    {
      // An absent field reads as an empty string, so an unset nameId and one explicitly set to an
      // empty string look the same here; only nameIdSpecified separates them.
      get { return _nameId ?? ""; }
      set { _nameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameIdSpecified
    {
      get { return _nameId != null; }
      // Setting true on an absent field stores this.nameId, an empty string, which makes tag 4
      // present with zero length; setting false clears it back to null.
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private string _info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string info
    {
      get { return _info ?? ""; }
      set { _info = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool infoSpecified
    {
      get { return _info != null; }
      set { if (value == (_info == null)) _info = value ? this.info : null; }
    }
    
    private int? _getType = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// The list is readonly and created up front, so the getter never returns null and there is no
    /// setter. The serializer adds incoming items to this same list, and callers change it with
    /// Add, Clear and similar calls.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideInstance = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Without IsPacked, each element is written as its own tag-7 entry, and an empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"flopGuideInstance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideInstance
    {
      get { return _flopGuideInstance; }
    }
    
    /// <summary>
    /// This is a separate list from flopGuideInstance; nothing in this class ties their lengths or
    /// order together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flopGuideDifficuty = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"flopGuideDifficuty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flopGuideDifficuty
    {
      get { return _flopGuideDifficuty; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
