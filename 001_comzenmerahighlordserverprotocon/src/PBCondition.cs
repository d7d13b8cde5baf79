/*
 * Holds one configured condition as a protocol-buffer message handled by protobuf-net: a left
 * operand, a right operand and a comparator between them. Each operand can be given as a variable
 * kind, an ability, a string, an int, a float or a double. Each of these is an optional field
 * stored as a nullable backing value. The public getter of each field substitutes a default when
 * the field is absent, and the paired Specified property reports and changes presence, which
 * decides whether the field is written. Fields the serializer does not recognise are kept in a
 * lazily created extension object.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCondition")]
  public class PBCondition : global::ProtoBuf.IExtensible
  {
    public PBCondition() {}
    
    /// <summary>
    /// Null means the field was never set or was cleared; the getter then reports FixValue, so
    /// readers cannot tell absence from an explicit FixValue without checking leftVarEnumSpecified.
    /// </summary>
    private PBConditionVar? _leftVarEnum = null;
    /// <summary>
    /// Field numbers, not declaration order, identify members on the wire, so renumbering any tag
    /// in this class breaks decoding of data already stored.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"leftVarEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBConditionVar leftVarEnum
    {
      get { return _leftVarEnum ?? PBConditionVar.FixValue; }
      // Assigning any value, even FixValue, makes the field present.
      set { _leftVarEnum = value; }
    }
    /// <summary>
    /// Excluded from XML serialization and hidden from property grids, since it only mirrors the
    /// presence of the field above.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftVarEnumSpecified
    {
      get { return _leftVarEnum != null; }
      // Acts only when the requested state differs from the current one. Setting true on an absent
      // field stores the current default (FixValue), so the field becomes explicitly present, and
      // setting false on a present field clears it. Any other call changes nothing.
      set { if (value == (_leftVarEnum == null)) _leftVarEnum = value ? this.leftVarEnum : (PBConditionVar?)null; }
    }
    
    /// <summary>
    /// A null string marks the field absent, and the getter returns an empty string instead, so an
    /// explicitly set empty string and an absent one read the same.
    /// </summary>
    private string _leftStr = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"leftStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leftStr
    {
      get { return _leftStr ?? ""; }
      set { _leftStr = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftStrSpecified
    {
      get { return _leftStr != null; }
      // Setting true on an absent string stores an empty string, which then counts as present.
      set { if (value == (_leftStr == null)) _leftStr = value ? this.leftStr : null; }
    }
    
    private PBAbilityType? _leftAbility = null;
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"leftAbility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBAbilityType leftAbility
    {
      // An absent ability reads as hp.
      get { return _leftAbility ?? PBAbilityType.hp; }
      set { _leftAbility = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftAbilitySpecified
    {
      get { return _leftAbility != null; }
      set { if (value == (_leftAbility == null)) _leftAbility = value ? this.leftAbility : (PBAbilityType?)null; }
    }
    
    private int? _leftInt = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"leftInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftInt
    {
      // Unset reads as 0.
      get { return _leftInt ?? default(int); }
      set { _leftInt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftIntSpecified
    {
      get { return _leftInt != null; }
      // Example: with leftInt never set, leftIntSpecified = true stores 0, so a 0 is then written;
      // setting it to false afterwards returns _leftInt to null.
      set { if (value == (_leftInt == null)) _leftInt = value ? this.leftInt : (int?)null; }
    }
    
    private float? _leftFloat = null;
    /// <summary>
    /// FixedSize writes the float as a 4-byte fixed-width value rather than a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"leftFloat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float leftFloat
    {
      get { return _leftFloat ?? default(float); }
      set { _leftFloat = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftFloatSpecified
    {
      get { return _leftFloat != null; }
      set { if (value == (_leftFloat == null)) _leftFloat = value ? this.leftFloat : (float?)null; }
    }
    
    private double? _leftDouble = null;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"leftDouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double leftDouble
    {
      // Unset reads as 0.0.
      get { return _leftDouble ?? default(double); }
      set { _leftDouble = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftDoubleSpecified
    {
      get { return _leftDouble != null; }
      set { if (value == (_leftDouble == null)) _leftDouble = value ? this.leftDouble : (double?)null; }
    }
    
    private PBConditionVar? _rightVarEnum = null;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"rightVarEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBConditionVar rightVarEnum
    {
      // Same FixValue default and presence rules as leftVarEnum.
      get { return _rightVarEnum ?? PBConditionVar.FixValue; }
      set { _rightVarEnum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rightVarEnumSpecified
    {
      get { return _rightVarEnum != null; }
      set { if (value == (_rightVarEnum == null)) _rightVarEnum = value ? this.rightVarEnum : (PBConditionVar?)null; }
    }
    
    private string _rightStr = null;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"rightStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rightStr
    {
      get { return _rightStr ?? ""; }
      set { _rightStr = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rightStrSpecified
    {
      get { return _rightStr != null; }
      set { if (value == (_rightStr == null)) _rightStr = value ? this.rightStr : null; }
    }
    
    private PBAbilityType? _rightAbility = null;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"rightAbility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBAbilityType rightAbility
    {
      // Uses the same hp default as the left ability, so an absent ability and an explicit hp read
      // alike on either side.
      get { return _rightAbility ?? PBAbilityType.hp; }
      set { _rightAbility = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rightAbilitySpecified
    {
      get { return _rightAbility != null; }
      set { if (value == (_rightAbility == null)) _rightAbility = value ? this.rightAbility : (PBAbilityType?)null; }
    }
    
    private int? _rightInt = null;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"rightInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rightInt
    {
      get { return _rightInt ?? default(int); }
      set { _rightInt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rightIntSpecified
    {
      get { return _rightInt != null; }
      set { if (value == (_rightInt == null)) _rightInt = value ? this.rightInt : (int?)null; }
    }
    
    private float? _rightFloat = null;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"rightFloat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rightFloat
    {
      get { return _rightFloat ?? default(float); }
      set { _rightFloat = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rightFloatSpecified
    {
      get { return _rightFloat != null; }
      set { if (value == (_rightFloat == null)) _rightFloat = value ? this.rightFloat : (float?)null; }
    }
    
    private ComparatorEnum? _comparator = null;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"comparator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ComparatorEnum comparator
    {
      // With no comparator set, the condition compares with equal.
      get { return _comparator ?? ComparatorEnum.equal; }
      set { _comparator = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool comparatorSpecified
    {
      get { return _comparator != null; }
      // Turning presence on while no comparator is stored pins equal as an explicit value.
      set { if (value == (_comparator == null)) _comparator = value ? this.comparator : (ComparatorEnum?)null; }
    }
    
    /// <summary>
    /// Tag 10 lies between the comparator tag and the variable-kind tags even though this member is
    /// declared last; declaration order has no effect on encoding.
    /// </summary>
    private double? _rightDouble = null;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"rightDouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double rightDouble
    {
      get { return _rightDouble ?? default(double); }
      set { _rightDouble = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rightDoubleSpecified
    {
      get { return _rightDouble != null; }
      set { if (value == (_rightDouble == null)) _rightDouble = value ? this.rightDouble : (double?)null; }
    }

		/// <summary>
		/// The numeric values of this nested enum are what the leftVarEnum and rightVarEnum fields
		/// carry on the wire, so the ProtoEnum values must keep matching these numbers for stored
		/// data to decode the same.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"PBConditionVar")]
		public enum PBConditionVar
		{
			/// <summary>
			/// Value 0 is the default that both variable-kind getters fall back to when a side's
			/// variable kind is absent.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Value=0, Name=@"FixValue")]
			FixValue = 0,
			[global::ProtoBuf.ProtoEnum(Value=1, Name=@"TargetAttrPercent")]
			TargetAttrPercent = 1,
			[global::ProtoBuf.ProtoEnum(Value=2, Name=@"TargetAttr")]
			TargetAttr = 2,
			[global::ProtoBuf.ProtoEnum(Value=3, Name=@"TargetSpeFlag")]
			TargetSpeFlag = 3,
			[global::ProtoBuf.ProtoEnum(Value=4, Name=@"Random")]
			Random = 4,
			[global::ProtoBuf.ProtoEnum(Value=5, Name=@"AttackResult")]
			AttackResult = 5,
			[global::ProtoBuf.ProtoEnum(Value=6, Name=@"AttackType")]
			AttackType = 6,
			[global::ProtoBuf.ProtoEnum(Value=7, Name=@"CanRush")]
			CanRush = 7,
			[global::ProtoBuf.ProtoEnum(Value=8, Name=@"SourceAttrPercent")]
			SourceAttrPercent = 8,
			[global::ProtoBuf.ProtoEnum(Value=9, Name=@"TargetRank")]
			TargetRank = 9,
			[global::ProtoBuf.ProtoEnum(Value=10, Name=@"SourceSpeFlag")]
			SourceSpeFlag = 10,
			[global::ProtoBuf.ProtoEnum(Value=11, Name=@"SourceRank")]
			SourceRank = 11,
			[global::ProtoBuf.ProtoEnum(Value=12, Name=@"Distance")]
			Distance = 12,
			[global::ProtoBuf.ProtoEnum(Value=13, Name=@"IsEnemy")]
			IsEnemy = 13,
			[global::ProtoBuf.ProtoEnum(Value=14, Name=@"SourceAttr")]
			SourceAttr = 14
		}
			
		/// <summary>
		/// Holds fields read from the wire that match no declared member; it stays null until
		/// protobuf-net asks with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so the extension store is reachable only through
		/// IExtensible.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
