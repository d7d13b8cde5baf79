/*
 * Models a team entry as a protobuf-net message. It holds a gid, a repeated heroId list, five
 * optional float scale factors, two optional string ids and an optional powerRank. Every optional
 * member follows one pattern: a nullable backing field, a getter that falls back to 0, 0f or an
 * empty string, and a Specified property that reports and toggles presence. The heroId list is
 * created with the object and filled in place when a message is read.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroTeamConf")]
  public class PBHeroTeamConf : global::ProtoBuf.IExtensible
  {
    public PBHeroTeamConf() {}
    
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
      // The comparison makes the setter act only on a change. For example, with gid set to 7,
      // gidSpecified = true leaves 7 in place, while gidSpecified = false makes it unset again so
      // gid reads 0.
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    
    /// <summary>
    /// Never null and has no setter. To replace the contents, use Clear and AddRange rather than
    /// assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _heroId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heroId
    {
      get { return _heroId; }
    }
    
    /// <summary>
    /// FixedSize writes the float as four bytes (fixed32 wire type). An unset scale reads 0f, so
    /// multiplying by it without first checking hpScaleSpecified yields 0.
    /// </summary>
    private float? _hpScale = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hpScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hpScale
    {
      get { return _hpScale ?? default(float); }
      set { _hpScale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hpScaleSpecified
    {
      get { return _hpScale != null; }
      // Turning presence on for an unset scale stores 0f, not 1f, because it copies the getter's
      // fallback.
      set { if (value == (_hpScale == null)) _hpScale = value ? this.hpScale : (float?)null; }
    }
    
    private float? _attackScale = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attackScale
    {
      get { return _attackScale ?? default(float); }
      set { _attackScale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackScaleSpecified
    {
      get { return _attackScale != null; }
      set { if (value == (_attackScale == null)) _attackScale = value ? this.attackScale : (float?)null; }
    }
    
    private float? _apScale = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"apScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float apScale
    {
      get { return _apScale ?? default(float); }
      set { _apScale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool apScaleSpecified
    {
      get { return _apScale != null; }
      set { if (value == (_apScale == null)) _apScale = value ? this.apScale : (float?)null; }
    }
    
    private float? _physicalArmorScale = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"physicalArmorScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float physicalArmorScale
    {
      get { return _physicalArmorScale ?? default(float); }
      set { _physicalArmorScale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool physicalArmorScaleSpecified
    {
      get { return _physicalArmorScale != null; }
      set { if (value == (_physicalArmorScale == null)) _physicalArmorScale = value ? this.physicalArmorScale : (float?)null; }
    }
    
    private float? _magicArmorScale = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"magicArmorScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float magicArmorScale
    {
      get { return _magicArmorScale ?? default(float); }
      set { _magicArmorScale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool magicArmorScaleSpecified
    {
      get { return _magicArmorScale != null; }
      set { if (value == (_magicArmorScale == null)) _magicArmorScale = value ? this.magicArmorScale : (float?)null; }
    }
    
    /// <summary>
    /// Unlike the numeric members, an unset nameId reads as an empty string rather than 0 or null.
    /// nameIdSpecified is therefore the only way to tell absence from an explicitly stored empty
    /// string. Assigning null through the setter makes the field unset again.
    /// </summary>
    private string _nameId = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // No nullable cast is needed because string is a reference type. Setting true on an unset
      // field stores the empty string returned by the getter.
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    
    private string _discriptionId = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"discriptionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string discriptionId
    {
      get { return _discriptionId ?? ""; }
      set { _discriptionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool discriptionIdSpecified
    {
      get { return _discriptionId != null; }
      set { if (value == (_discriptionId == null)) _discriptionId = value ? this.discriptionId : null; }
    }
    
    /// <summary>
    /// Existing encoded data is matched by tag, so a new member needs a tag number not already
    /// taken by this message.
    /// </summary>
    private int? _powerRank = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"powerRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int powerRank
    {
      get { return _powerRank ?? default(int); }
      set { _powerRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool powerRankSpecified
    {
      get { return _powerRank != null; }
      set { if (value == (_powerRank == null)) _powerRank = value ? this.powerRank : (int?)null; }
    }
    
    /// <summary>
    /// Per-instance store for unknown fields. It is reached through the explicit IExtensible
    /// implementation, so it does not appear among the public members.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
