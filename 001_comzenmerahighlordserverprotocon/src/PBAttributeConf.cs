/*
 * Describes one attribute record: an integer gid plus four optional strings. Each scalar keeps a
 * nullable backing value where null means absent, so a getter can return 0 or an empty string
 * while the paired Specified flag still tells whether the field was ever set or decoded.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAttributeConf")]
  public class PBAttributeConf : global::ProtoBuf.IExtensible
  {
    public PBAttributeConf() {}
    
    /// <summary>
    /// Null until assigned or decoded; gid returns 0 in that state, so a 0 from the getter does not
    /// by itself mean the value was sent.
    /// </summary>
    private int? _gid = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gid
    {
      get { return _gid ?? default(int); }
      // Any assignment, including 0, marks the field present.
      set { _gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      // Only a change of state acts: true on an absent field stores the getter's current value, so
      // _gid becomes 0 and the flag turns true; false clears it to null; asking for the state it
      // already has changes nothing, so a stored 7 survives gidSpecified = true.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    private string _attr = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attr
    {
      // Returns an empty string when absent; assigning null through the setter makes the field
      // absent again, which the int setters cannot do.
      get { return _attr ?? ""; }
      set { _attr = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrSpecified
    {
      get { return _attr != null; }
      set { if (value == (_attr == null)) _attr = value ? this.attr : null; }
    }
    
    private string _desc = null;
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
    
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon == null)) _icon = value ? this.icon : null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
