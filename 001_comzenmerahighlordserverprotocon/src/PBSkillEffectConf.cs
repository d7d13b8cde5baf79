/*
 * Describes one configured skill effect as a protobuf-net message. It carries a condition
 * reference, a repeated list of integer flags, and three numeric extras with an ability type
 * beside the first two. It also holds enum choices for the modifier, the target selector, the
 * register target and the register moment. Each optional field sits in a nullable backing field,
 * so its getter can return a fallback while its companion Specified property reports whether a
 * value was set or read. Nested enums fix the integer codes used in the encoded bytes, and the
 * extension object keeps fields that no member here declares.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSkillEffectConf")]
  public class PBSkillEffectConf : global::ProtoBuf.IExtensible
  {
    public PBSkillEffectConf() {}
    
    /// <summary>
    /// Null means the field was never set or read, so nothing is written for tag 2; the public
    /// getter hides this by returning 0.
    /// </summary>
    private int? _conditionID = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"conditionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int conditionID
    {
      get { return _conditionID ?? default(int); }
      set { _conditionID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool conditionIDSpecified
    {
      get { return _conditionID != null; }
      // Acts only when the requested state differs from the current one. Setting true on an unset
      // field stores the getter's fallback, so conditionIDSpecified = true with nothing set yields
      // a present 0 that will be serialized. Setting false on a set field drops the value back to
      // null, and requesting the state the field already has changes nothing. Every Specified
      // setter below follows this same pattern.
      set { if (value == (_conditionID == null)) _conditionID = value ? this.conditionID : (int?)null; }
    }
    
    /// <summary>
    /// Readonly and never null, with no setter, so deserialization adds decoded elements to this
    /// same list and callers fill it with Add; an empty list writes nothing for tag 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flags = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Tag numbers such as 6 here, 10 to 14 and 101 to 105 identify fields in the encoded bytes, so
    /// changing one stops data written under the old number from landing in this member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flags
    {
      get { return _flags; }
    }
    
    /// <summary>
    /// The three extras are independent optional numbers that each read as 0.0 when unset, so a
    /// caller that must tell a configured zero from a missing value has to check the matching
    /// Specified flag.
    /// </summary>
    private double? _extra0 = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"extra0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double extra0
    {
      get { return _extra0 ?? default(double); }
      set { _extra0 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extra0Specified
    {
      get { return _extra0 != null; }
      set { if (value == (_extra0 == null)) _extra0 = value ? this.extra0 : (double?)null; }
    }
    
    private double? _extra1 = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"extra1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double extra1
    {
      get { return _extra1 ?? default(double); }
      set { _extra1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extra1Specified
    {
      get { return _extra1 != null; }
      set { if (value == (_extra1 == null)) _extra1 = value ? this.extra1 : (double?)null; }
    }
    
    private double? _extra2 = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"extra2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double extra2
    {
      get { return _extra2 ?? default(double); }
      set { _extra2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extra2Specified
    {
      get { return _extra2 != null; }
      set { if (value == (_extra2 == null)) _extra2 = value ? this.extra2 : (double?)null; }
    }
    
    /// <summary>
    /// An unset ability reads back as PBAbilityType.hp rather than signalling absence, so only
    /// extra0AbilitySpecified shows whether it was configured.
    /// </summary>
    private PBAbilityType? _extra0Ability = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"extra0Ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBAbilityType extra0Ability
    {
      get { return _extra0Ability ?? PBAbilityType.hp; }
      set { _extra0Ability = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extra0AbilitySpecified
    {
      get { return _extra0Ability != null; }
      set { if (value == (_extra0Ability == null)) _extra0Ability = value ? this.extra0Ability : (PBAbilityType?)null; }
    }
    
    /// <summary>
    /// Unset, this one also reads as PBAbilityType.hp; extra2 has no ability field beside it in
    /// this contract.
    /// </summary>
    private PBAbilityType? _extra1Ability = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"extra1Ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBAbilityType extra1Ability
    {
      get { return _extra1Ability ?? PBAbilityType.hp; }
      set { _extra1Ability = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extra1AbilitySpecified
    {
      get { return _extra1Ability != null; }
      set { if (value == (_extra1Ability == null)) _extra1Ability = value ? this.extra1Ability : (PBAbilityType?)null; }
    }
    
    /// <summary>
    /// Reading an unset modifier returns changeTemp, code 0, which cannot be told apart from an
    /// explicit changeTemp unless modifierEnumSpecified is checked.
    /// </summary>
    private PBSkillEffectConf.PBModifier? _modifierEnum = null;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"modifierEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBSkillEffectConf.PBModifier modifierEnum
    {
      get { return _modifierEnum ?? PBSkillEffectConf.PBModifier.changeTemp; }
      set { _modifierEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modifierEnumSpecified
    {
      get { return _modifierEnum != null; }
      set { if (value == (_modifierEnum == null)) _modifierEnum = value ? this.modifierEnum : (PBSkillEffectConf.PBModifier?)null; }
    }
    
    /// <summary>
    /// Unset reads as self, code 0, with the same presence caveat as the modifier.
    /// </summary>
    private PBSkillEffectConf.PBTargetSelector? _targetSelectorEnum = null;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"targetSelectorEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBSkillEffectConf.PBTargetSelector targetSelectorEnum
    {
      get { return _targetSelectorEnum ?? PBSkillEffectConf.PBTargetSelector.self; }
      set { _targetSelectorEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetSelectorEnumSpecified
    {
      get { return _targetSelectorEnum != null; }
      set { if (value == (_targetSelectorEnum == null)) _targetSelectorEnum = value ? this.targetSelectorEnum : (PBSkillEffectConf.PBTargetSelector?)null; }
    }
    
    /// <summary>
    /// The type comes from the nested class A. Its names overlap PBTargetSelector, but the codes
    /// differ: source is 1 and target is 2 here, the reverse of the selector's codes, so values
    /// must not be cast between the two enums. Its self, code 0, is the fallback when unset.
    /// </summary>
    private PBSkillEffectConf.A.PBRegisterTarget? _registerTargetEnum = null;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"registerTargetEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBSkillEffectConf.A.PBRegisterTarget registerTargetEnum
    {
      get { return _registerTargetEnum ?? PBSkillEffectConf.A.PBRegisterTarget.self; }
      set { _registerTargetEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool registerTargetEnumSpecified
    {
      get { return _registerTargetEnum != null; }
      set { if (value == (_registerTargetEnum == null)) _registerTargetEnum = value ? this.registerTargetEnum : (PBSkillEffectConf.A.PBRegisterTarget?)null; }
    }
    
    /// <summary>
    /// Unset reads as direct, code 0.
    /// </summary>
    private PBSkillEffectConf.PBRegisterMoment? _registerMomentEnum = null;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"registerMomentEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBSkillEffectConf.PBRegisterMoment registerMomentEnum
    {
      get { return _registerMomentEnum ?? PBSkillEffectConf.PBRegisterMoment.direct; }
      set { _registerMomentEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool registerMomentEnumSpecified
    {
      get { return _registerMomentEnum != null; }
      set { if (value == (_registerMomentEnum == null)) _registerMomentEnum = value ? this.registerMomentEnum : (PBSkillEffectConf.PBRegisterMoment?)null; }
    }
    
    /// <summary>
    /// Each ProtoEnum Value is the integer written to the encoded bytes, so renumbering members
    /// changes how stored data decodes. New members need fresh numbers; 12 is the highest used
    /// here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBModifier")]
    public enum PBModifier
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"changeTemp")]
      changeTemp = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"changeAttByFix")]
      changeAttByFix = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"autoUseSkill")]
      autoUseSkill = 2,
      [global::ProtoBuf.ProtoEnum(Value=3, Name=@"addPassiveSkill")]
      addPassiveSkill = 3,
      [global::ProtoBuf.ProtoEnum(Value=4, Name=@"removePassiveSkill")]
      removePassiveSkill = 4,
      [global::ProtoBuf.ProtoEnum(Value=5, Name=@"damage")]
      damage = 5,
      [global::ProtoBuf.ProtoEnum(Value=6, Name=@"heal")]
      heal = 6,
      [global::ProtoBuf.ProtoEnum(Value=7, Name=@"autoHp")]
      autoHp = 7,
      [global::ProtoBuf.ProtoEnum(Value=8, Name=@"poison")]
      poison = 8,
      [global::ProtoBuf.ProtoEnum(Value=9, Name=@"removeBad")]
      removeBad = 9,
      [global::ProtoBuf.ProtoEnum(Value=10, Name=@"changeHP")]
      changeHP = 10,
      [global::ProtoBuf.ProtoEnum(Value=11, Name=@"changeDamage")]
      changeDamage = 11,
      [global::ProtoBuf.ProtoEnum(Value=12, Name=@"changeCD")]
      changeCD = 12
    }
    
    /// <summary>
    /// Codes run contiguously from 0 to 9, under the same numbering rule as the modifier enum.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBRegisterMoment")]
    public enum PBRegisterMoment
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"direct")]
      direct = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"halo")]
      halo = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"startBullet")]
      startBullet = 2,
      [global::ProtoBuf.ProtoEnum(Value=3, Name=@"hitBullet")]
      hitBullet = 3,
      [global::ProtoBuf.ProtoEnum(Value=4, Name=@"beforeDamage")]
      beforeDamage = 4,
      [global::ProtoBuf.ProtoEnum(Value=5, Name=@"killed")]
      killed = 5,
      [global::ProtoBuf.ProtoEnum(Value=6, Name=@"nextState")]
      nextState = 6,
      [global::ProtoBuf.ProtoEnum(Value=7, Name=@"perSecond")]
      perSecond = 7,
      [global::ProtoBuf.ProtoEnum(Value=8, Name=@"missed")]
      missed = 8,
      [global::ProtoBuf.ProtoEnum(Value=9, Name=@"useSkill")]
      useSkill = 9
    }
    
    /// <summary>
    /// Codes run contiguously from 0 to 10.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBTargetSelector")]
    public enum PBTargetSelector
    {
      [global::ProtoBuf.ProtoEnum(Value=0, Name=@"self")]
      self = 0,
      [global::ProtoBuf.ProtoEnum(Value=1, Name=@"target")]
      target = 1,
      [global::ProtoBuf.ProtoEnum(Value=2, Name=@"source")]
      source = 2,
      [global::ProtoBuf.ProtoEnum(Value=3, Name=@"enemyRanHero")]
      enemyRanHero = 3,
      [global::ProtoBuf.ProtoEnum(Value=4, Name=@"enemyAllHero")]
      enemyAllHero = 4,
      [global::ProtoBuf.ProtoEnum(Value=5, Name=@"enemyWeakHero")]
      enemyWeakHero = 5,
      [global::ProtoBuf.ProtoEnum(Value=6, Name=@"friendWeakHero")]
      friendWeakHero = 6,
      [global::ProtoBuf.ProtoEnum(Value=7, Name=@"friendAllHeroExcludeMe")]
      friendAllHeroExcludeMe = 7,
      [global::ProtoBuf.ProtoEnum(Value=8, Name=@"friendRanHeroExcludeMe")]
      friendRanHeroExcludeMe = 8,
      [global::ProtoBuf.ProtoEnum(Value=9, Name=@"friendAllHero")]
      friendAllHero = 9,
      [global::ProtoBuf.ProtoEnum(Value=10, Name=@"enemyNearestFront")]
      enemyNearestFront = 10
    }
    
    /// <summary>
    /// Declares no fields of its own, only the PBRegisterTarget enum and an extension slot, so the
    /// enum's full name passes through A.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"A")]
    public class A : global::ProtoBuf.IExtensible
    {
      public A() {}
      
      [global::ProtoBuf.ProtoContract(Name=@"PBRegisterTarget")]
      public enum PBRegisterTarget
      {
        [global::ProtoBuf.ProtoEnum(Value=0, Name=@"self")]
        self = 0,
        [global::ProtoBuf.ProtoEnum(Value=1, Name=@"source")]
        source = 1,
        [global::ProtoBuf.ProtoEnum(Value=2, Name=@"target")]
        target = 2
      }
      
      /// <summary>
      /// Stays null until Extensible.GetExtensionObject is called with createIfMissing true, which
      /// creates and stores it through the ref.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Keeps fields of the outer message that no member here declares, so they can be written back
    /// out rather than lost when a read message is written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
