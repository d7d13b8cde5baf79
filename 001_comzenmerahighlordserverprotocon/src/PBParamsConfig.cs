/*
 * Holds a set of global numeric settings as one protobuf-net message: eleven optional ints in tags
 * 1 to 11 and one optional float in tag 12. Every value uses the same pattern: a nullable backing
 * field, a getter that falls back to 0 or 0f, and a Specified property that reports or toggles
 * presence. Because an unset value reads as 0, a consumer sees 0 for anything the sender left out
 * unless it checks the matching Specified flag first. No property reads or adjusts another
 * setting.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBParamsConfig")]
  public class PBParamsConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A fresh instance has every setting absent, so it serializes to an empty message.
    /// </summary>
    public PBParamsConfig() {}
    
    /// <summary>
    /// Null marks init_gold as absent. Assigning 0 makes it present, so init_goldSpecified turns
    /// true even though the getter's result stays the same.
    /// </summary>
    private int? _init_gold = null;
    /// <summary>
    /// The underscored name serves as both the C# property and the Name attribute, but only the tag
    /// number ties the value to wire data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"init_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int init_gold
    {
      get { return _init_gold ?? default(int); }
      set { _init_gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool init_goldSpecified
    {
      get { return _init_gold != null; }
      // Acts only on a change of state. With init_gold unset, setting true stores 0. With
      // init_gold 500, setting false clears it, and setting true again then yields 0 rather than
      // 500.
      set { if (value == (_init_gold == null)) _init_gold = value ? this.init_gold : (int?)null; }
    }
    
    private int? _init_mojo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"init_mojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int init_mojo
    {
      get { return _init_mojo ?? default(int); }
      set { _init_mojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool init_mojoSpecified
    {
      get { return _init_mojo != null; }
      set { if (value == (_init_mojo == null)) _init_mojo = value ? this.init_mojo : (int?)null; }
    }
    
    private int? _init_xp = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"init_xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int init_xp
    {
      get { return _init_xp ?? default(int); }
      set { _init_xp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool init_xpSpecified
    {
      get { return _init_xp != null; }
      set { if (value == (_init_xp == null)) _init_xp = value ? this.init_xp : (int?)null; }
    }
    
    private int? _default_workers = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"default_workers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int default_workers
    {
      get { return _default_workers ?? default(int); }
      set { _default_workers = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool default_workersSpecified
    {
      get { return _default_workers != null; }
      set { if (value == (_default_workers == null)) _default_workers = value ? this.default_workers : (int?)null; }
    }
    
    private int? _daily_recruit_count = null;
    /// <summary>
    /// Stored as given; nothing here keeps daily_recruit_count above zero or caps it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"daily_recruit_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int daily_recruit_count
    {
      get { return _daily_recruit_count ?? default(int); }
      set { _daily_recruit_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool daily_recruit_countSpecified
    {
      get { return _daily_recruit_count != null; }
      set { if (value == (_daily_recruit_count == null)) _daily_recruit_count = value ? this.daily_recruit_count : (int?)null; }
    }
    
    private int? _custom_recruit_interval = null;
    /// <summary>
    /// The three recruit intervals in tags 6 to 8 and the three recruit mojo values in tags 9 to 11
    /// are separate optional fields; setting one of a group leaves the others absent and reading as
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"custom_recruit_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int custom_recruit_interval
    {
      get { return _custom_recruit_interval ?? default(int); }
      set { _custom_recruit_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool custom_recruit_intervalSpecified
    {
      get { return _custom_recruit_interval != null; }
      set { if (value == (_custom_recruit_interval == null)) _custom_recruit_interval = value ? this.custom_recruit_interval : (int?)null; }
    }
    
    private int? _excellent_recruit_interval = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"excellent_recruit_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int excellent_recruit_interval
    {
      get { return _excellent_recruit_interval ?? default(int); }
      set { _excellent_recruit_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool excellent_recruit_intervalSpecified
    {
      get { return _excellent_recruit_interval != null; }
      set { if (value == (_excellent_recruit_interval == null)) _excellent_recruit_interval = value ? this.excellent_recruit_interval : (int?)null; }
    }
    
    private int? _elite_recruit_interval = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"elite_recruit_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int elite_recruit_interval
    {
      get { return _elite_recruit_interval ?? default(int); }
      set { _elite_recruit_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool elite_recruit_intervalSpecified
    {
      get { return _elite_recruit_interval != null; }
      set { if (value == (_elite_recruit_interval == null)) _elite_recruit_interval = value ? this.elite_recruit_interval : (int?)null; }
    }
    
    private int? _custom_recruit_mojo = null;
    /// <summary>
    /// These mojo values are independent of init_mojo in tag 2; each is stored and read on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"custom_recruit_mojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int custom_recruit_mojo
    {
      get { return _custom_recruit_mojo ?? default(int); }
      set { _custom_recruit_mojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool custom_recruit_mojoSpecified
    {
      get { return _custom_recruit_mojo != null; }
      set { if (value == (_custom_recruit_mojo == null)) _custom_recruit_mojo = value ? this.custom_recruit_mojo : (int?)null; }
    }
    
    private int? _excellent_recruit_mojo = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"excellent_recruit_mojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int excellent_recruit_mojo
    {
      get { return _excellent_recruit_mojo ?? default(int); }
      set { _excellent_recruit_mojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool excellent_recruit_mojoSpecified
    {
      get { return _excellent_recruit_mojo != null; }
      set { if (value == (_excellent_recruit_mojo == null)) _excellent_recruit_mojo = value ? this.excellent_recruit_mojo : (int?)null; }
    }
    
    private int? _elite_recruit_mojo = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"elite_recruit_mojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int elite_recruit_mojo
    {
      get { return _elite_recruit_mojo ?? default(int); }
      set { _elite_recruit_mojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool elite_recruit_mojoSpecified
    {
      get { return _elite_recruit_mojo != null; }
      set { if (value == (_elite_recruit_mojo == null)) _elite_recruit_mojo = value ? this.elite_recruit_mojo : (int?)null; }
    }
    
    private float? _promote_xp_discount = null;
    /// <summary>
    /// promote_xp_discount is the only float. FixedSize writes it as four bytes, so it holds the
    /// nearest single-precision number: 0.1 becomes about 0.100000001. NaN or infinity are stored
    /// without any check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"promote_xp_discount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float promote_xp_discount
    {
      // Absent reads as 0f; promote_xp_discountSpecified tells an explicit 0f apart from a missing
      // value.
      get { return _promote_xp_discount ?? default(float); }
      set { _promote_xp_discount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool promote_xp_discountSpecified
    {
      get { return _promote_xp_discount != null; }
      // Turning the flag on from absent stores 0f through the getter; turning it off drops any
      // stored float, such as 0.5f.
      set { if (value == (_promote_xp_discount == null)) _promote_xp_discount = value ? this.promote_xp_discount : (float?)null; }
    }
    
    /// <summary>
    /// Created lazily to keep wire fields whose tags are not among 1 to 12, so they survive
    /// reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicitly implemented, so it is called through an IExtensible reference; passing true
    /// allocates the store on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
