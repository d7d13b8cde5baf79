/*
 * Describes one upgrade step with ten scalar fields and one cost list: integers level,
 * castleLevel, useTime, userLevel, sellGold and produceSoldierCount, strings model, texture,
 * effect and icon, plus repeated PBConfReward cost. Every scalar uses a nullable backing field, so
 * an integer getter returns 0 and a string getter an empty string when nothing was set, while the
 * matching Specified property reports presence. Decoding fills fields by tag numbers 1 to 11 and
 * appends cost entries to the existing list.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuildingUpgradeConf")]
  public class PBBuildingUpgradeConf : global::ProtoBuf.IExtensible
  {
    public PBBuildingUpgradeConf() {}
    
    /// <summary>
    /// Null until set; level reads 0 in that state, the same as an explicit 0.
    /// </summary>
    private int? _level = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      // Worked case: with _level null, levelSpecified = true stores this.level, that is 0, and the
      // flag becomes true; with _level 3, levelSpecified = true does nothing and levelSpecified =
      // false sets _level to null.
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    
    private int? _castleLevel = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"castleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int castleLevel
    {
      get { return _castleLevel ?? default(int); }
      set { _castleLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool castleLevelSpecified
    {
      get { return _castleLevel != null; }
      set { if (value == (_castleLevel == null)) _castleLevel = value ? this.castleLevel : (int?)null; }
    }
    
    /// <summary>
    /// Tag 3 sits between the integer tags; the list is created once and reused, so a second decode
    /// into the same instance adds the new cost entries after the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _cost = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(3, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> cost
    {
      get { return _cost; }
    }
    
    /// <summary>
    /// Tag 4; reads 0 when absent, so a zero and a missing value look the same without
    /// useTimeSpecified.
    /// </summary>
    private int? _useTime = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int useTime
    {
      get { return _useTime ?? default(int); }
      set { _useTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool useTimeSpecified
    {
      get { return _useTime != null; }
      set { if (value == (_useTime == null)) _useTime = value ? this.useTime : (int?)null; }
    }
    
    private int? _userLevel = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"userLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int userLevel
    {
      get { return _userLevel ?? default(int); }
      set { _userLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userLevelSpecified
    {
      get { return _userLevel != null; }
      set { if (value == (_userLevel == null)) _userLevel = value ? this.userLevel : (int?)null; }
    }
    
    /// <summary>
    /// String fields keep null for absent and hand back an empty string instead, so callers never
    /// receive null from model even when it was not sent.
    /// </summary>
    private string _model = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string model
    {
      get { return _model ?? ""; }
      // Assigning null makes model absent again; assigning an empty string keeps it present with
      // modelSpecified true.
      set { _model = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modelSpecified
    {
      get { return _model != null; }
      // Setting true on an absent model stores an empty string, making it present but empty; false
      // clears it to null.
      set { if (value == (_model == null)) _model = value ? this.model : null; }
    }
    
    private string _texture = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"texture", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string texture
    {
      get { return _texture ?? ""; }
      set { _texture = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool textureSpecified
    {
      get { return _texture != null; }
      set { if (value == (_texture == null)) _texture = value ? this.texture : null; }
    }
    
    private string _effect = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string effect
    {
      get { return _effect ?? ""; }
      set { _effect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effectSpecified
    {
      get { return _effect != null; }
      set { if (value == (_effect == null)) _effect = value ? this.effect : null; }
    }
    
    private string _icon = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // Same presence rule as model: true stores an empty string if absent, false drops the icon.
      set { if (value == (_icon == null)) _icon = value ? this.icon : null; }
    }
    
    /// <summary>
    /// Tag 10; a plain int with no lower bound, so negative values are accepted and encode as
    /// ten-byte varints.
    /// </summary>
    private int? _sellGold = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sellGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sellGold
    {
      get { return _sellGold ?? default(int); }
      set { _sellGold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sellGoldSpecified
    {
      get { return _sellGold != null; }
      set { if (value == (_sellGold == null)) _sellGold = value ? this.sellGold : (int?)null; }
    }
    
    /// <summary>
    /// Tag 11; like the other integers, 0 is returned when the field is absent.
    /// </summary>
    private int? _produceSoldierCount = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"produceSoldierCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int produceSoldierCount
    {
      get { return _produceSoldierCount ?? default(int); }
      set { _produceSoldierCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool produceSoldierCountSpecified
    {
      get { return _produceSoldierCount != null; }
      set { if (value == (_produceSoldierCount == null)) _produceSoldierCount = value ? this.produceSoldierCount : (int?)null; }
    }
    
    /// <summary>
    /// Any tag not declared in this class is kept here so it round-trips through decode and
    /// re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
