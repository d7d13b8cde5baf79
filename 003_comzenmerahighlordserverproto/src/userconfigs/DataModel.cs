/*
 * Defines protobuf-net contracts for two configuration messages: a mail entry with an optional id,
 * begin and end times and pop flag plus repeated reward and per-language lists, and a message
 * holding repeated channel strings and price entries. Optional scalars sit in nullable backing
 * fields so an unset value can be told apart from a default, and each has a paired Specified flag
 * that reports and toggles presence. Repeated fields are read-only lists created with the object,
 * so callers fill them rather than assign them.
 */
namespace com.zenmera.highlordserver.proto.userconfigs
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBMailConf")]
  public class PBMailConf : global::ProtoBuf.IExtensible
  {
    public PBMailConf() {}
    
    /// <summary>
    /// A null here means field 1 was never set or received; the getter then returns 0, so check
    /// idSpecified to tell an explicit 0 from an absent id.
    /// </summary>
    private long? _id;
    /// <summary>
    /// TwosComplement writes the long as a plain varint, so a negative value takes ten bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long id
    {
      get { return _id ?? default(long); }
      set { _id = value; }
    }
    /// <summary>
    /// Hidden from property grids and XML serialization; protobuf-net reads this Specified member
    /// to decide whether to write the field.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool idSpecified
    {
      get { return _id != null; }
      set
      {
        // Acts only when the requested state differs from the current one. Setting true on an
        // unset field stores the getter's default, 0, turning it into an explicit zero. Setting
        // false clears it to null. Setting true on a set field keeps its value.
        if (value == (_id == null))
          _id = value ? this.id : (long?)null;
      }
    }
  
    private long? _endTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long endTime
    {
      get { return _endTime ?? default(long); }
      set { _endTime = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool endTimeSpecified
    {
      get { return _endTime != null; }
      set
      {
        // Same presence toggle as idSpecified: enabling an absent endTime stores 0.
        if (value == (_endTime == null))
          _endTime = value ? this.endTime : (long?)null;
      }
    }
  
    private long? _beginTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long beginTime
    {
      get { return _beginTime ?? default(long); }
      set { _beginTime = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool beginTimeSpecified
    {
      get { return _beginTime != null; }
      set
      {
        if (value == (_beginTime == null))
          _beginTime = value ? this.beginTime : (long?)null;
      }
    }
  
    /// <summary>
    /// Deserialization appends to this list, and an empty list writes nothing, so it needs no
    /// Specified flag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _rewards = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
    [global::ProtoBuf.ProtoMember(4, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards
    {
      get { return _rewards; }
    }
  
    private bool? _pop;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool pop
    {
      // An absent pop reads as false, the same as an explicit false.
      get { return _pop ?? default(bool); }
      set { _pop = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool popSpecified
    {
      get { return _pop != null; }
      set
      {
        if (value == (_pop == null))
          _pop = value ? this.pop : (bool?)null;
      }
    }
  
    private readonly global::System.Collections.Generic.List<PBMailLanguageConf> _languageConf = new global::System.Collections.Generic.List<PBMailLanguageConf>();
    [global::ProtoBuf.ProtoMember(6, Name=@"languageConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBMailLanguageConf> languageConf
    {
      get { return _languageConf; }
    }
  
    /// <summary>
    /// Created only when GetExtensionObject is called with createIfMissing true; it keeps fields
    /// this contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBMojoConf")]
  public class PBMojoConf : global::ProtoBuf.IExtensible
  {
    public PBMojoConf() {}
    
    /// <summary>
    /// Strings are written in list order as repeated field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _channels = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"channels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> channels
    {
      get { return _channels; }
    }
  
    private readonly global::System.Collections.Generic.List<PBMojoPriceConf> _prices = new global::System.Collections.Generic.List<PBMojoPriceConf>();
    [global::ProtoBuf.ProtoMember(2, Name=@"prices", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBMojoPriceConf> prices
    {
      get { return _prices; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
