/*
 * Holds one level's stat row as a protobuf-net contract: nine optional int fields and one repeated
 * int field, each keyed by the tag number in its ProtoMember attribute. Each optional value sits
 * in a nullable backing field, so the class can tell "never set" apart from a stored zero. The
 * plain property hides that difference by reading 0 when the field is absent, while its companion
 * ...Specified property exposes and controls presence. protobuf-net writes an optional field only
 * when it is present, and keeps tags it does not recognise in the extension object so they survive
 * a read followed by a write.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBWarriorLevelConf")]
  public class PBWarriorLevelConf : global::ProtoBuf.IExtensible
  {
    public PBWarriorLevelConf() {}
    
    /// <summary>
    /// Null means absent, which is the state after construction; assigning any value, including 0,
    /// makes the field present so it is serialized.
    /// </summary>
    private int? _warriorLevel = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"warriorLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int warriorLevel
    {
      // Reading an absent field returns 0, so code that must tell a stored 0 from a missing value
      // has to check warriorLevelSpecified instead.
      get { return _warriorLevel ?? default(int); }
      set { _warriorLevel = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML serialization and Browsable(false) hides it from
    /// property grids; protobuf-net uses this Name+Specified pair to decide whether tag 1 is
    /// written.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool warriorLevelSpecified
    {
      get { return _warriorLevel != null; }
      // The assignment runs only when the request changes the state: true while absent stores the
      // getter's value, which is 0, and false while present clears it. Example: with _warriorLevel
      // null, setting true makes it present with 0; setting true again, or false while already
      // null, does nothing.
      set { if (value == (_warriorLevel == null)) _warriorLevel = value ? this.warriorLevel : (int?)null; }
    }
    
    private int? _hp = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp ?? default(int); }
      set { _hp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hpSpecified
    {
      get { return _hp != null; }
      set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
    }
    
    private int? _attack = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attack
    {
      get { return _attack ?? default(int); }
      set { _attack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackSpecified
    {
      get { return _attack != null; }
      set { if (value == (_attack == null)) _attack = value ? this.attack : (int?)null; }
    }
    
    private int? _ap = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ap
    {
      get { return _ap ?? default(int); }
      set { _ap = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool apSpecified
    {
      get { return _ap != null; }
      set { if (value == (_ap == null)) _ap = value ? this.ap : (int?)null; }
    }
    
    private int? _physicalArmor = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"physicalArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int physicalArmor
    {
      get { return _physicalArmor ?? default(int); }
      set { _physicalArmor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool physicalArmorSpecified
    {
      get { return _physicalArmor != null; }
      set { if (value == (_physicalArmor == null)) _physicalArmor = value ? this.physicalArmor : (int?)null; }
    }
    
    private int? _magicArmor = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"magicArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int magicArmor
    {
      get { return _magicArmor ?? default(int); }
      set { _magicArmor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool magicArmorSpecified
    {
      get { return _magicArmor != null; }
      set { if (value == (_magicArmor == null)) _magicArmor = value ? this.magicArmor : (int?)null; }
    }
    
    /// <summary>
    /// Tags 7 and 8 use the same nullable-plus-Specified pattern, and nothing ties skill0Lv to
    /// skill0, so either can be present without the other.
    /// </summary>
    private int? _skill0 = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skill0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill0
    {
      get { return _skill0 ?? default(int); }
      set { _skill0 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill0Specified
    {
      get { return _skill0 != null; }
      set { if (value == (_skill0 == null)) _skill0 = value ? this.skill0 : (int?)null; }
    }
    
    private int? _skill0Lv = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"skill0Lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill0Lv
    {
      get { return _skill0Lv ?? default(int); }
      set { _skill0Lv = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill0LvSpecified
    {
      get { return _skill0Lv != null; }
      set { if (value == (_skill0Lv == null)) _skill0Lv = value ? this.skill0Lv : (int?)null; }
    }
    
    private int? _powerRank = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"powerRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Tag 10 has no Specified flag and no setter: the list is created once and never replaced, so
    /// protobuf-net appends decoded values to this instance and callers fill it with Add. An empty
    /// list is not written, and negative entries take ten bytes each in the varint encoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _skills = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(10, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skills
    {
      get { return _skills; }
    }
    
    /// <summary>
    /// Created by protobuf-net only when needed; with createIfMissing false the call returns the
    /// current object, which may still be null, without allocating one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
