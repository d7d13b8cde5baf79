/*
 * Aggregates the configuration set into one root message: most members are repeated lists of
 * per-category config messages, a few are single optional sub-messages, and version is the only
 * required scalar. Decoding fills the lists by appending and assigns the sub-message properties,
 * leaving any sub-message that was not sent as null. Tag numbers run from 1 to 54 but not
 * contiguously, and two lists share the PBHeroSkillConf element type under different tags, so a
 * member's meaning on the wire comes from its number, not its type.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBConf")]
  public class PBConf : global::ProtoBuf.IExtensible
  {
    public PBConf() {}
    
    /// <summary>
    /// Every list member follows this pattern: a readonly field created at construction and exposed
    /// without a setter, so the list is never null, an empty list writes nothing, and decoding into
    /// an existing PBConf appends instead of replacing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBWarriorConf> _warriorConf = new global::System.Collections.Generic.List<PBWarriorConf>();
    /// <summary>
    /// Each element is a nested message written as its own length-delimited field 1 entry; list
    /// order is the order on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"warriorConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBWarriorConf> warriorConf
    {
      get { return _warriorConf; }
    }
    
    /// <summary>
    /// PBBuildingConf is a distinct element type; the PBBuilding*Conf classes in this set are not
    /// referenced by any PBConf member directly.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBBuildingConf> _buildingConf = new global::System.Collections.Generic.List<PBBuildingConf>();
    [global::ProtoBuf.ProtoMember(2, Name=@"buildingConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBBuildingConf> buildingConf
    {
      get { return _buildingConf; }
    }
    
    /// <summary>
    /// A single sub-message rather than a list; it stays null unless assigned or present in the
    /// decoded data, and DefaultValue(null) lets a null value be left out when writing, so readers
    /// must check for null before use.
    /// </summary>
    private PBParamsConfig _paramsConf = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"paramsConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBParamsConfig paramsConf
    {
      get { return _paramsConf; }
      set { _paramsConf = value; }
    }
    
    /// <summary>
    /// Hero skill entries under tag 4; monsterSkillConf at tag 32 uses the same element type, so
    /// the two lists are told apart only by their tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBHeroSkillConf> _heroSkillConf = new global::System.Collections.Generic.List<PBHeroSkillConf>();
    [global::ProtoBuf.ProtoMember(4, Name=@"heroSkillConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBHeroSkillConf> heroSkillConf
    {
      get { return _heroSkillConf; }
    }
    
    /// <summary>
    /// PBEquipEnhanceConf and PBEquipFragmentConf entries are kept in separate lists at tags 29 and
    /// 44, not in this one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBEquipConf> _equipConf = new global::System.Collections.Generic.List<PBEquipConf>();
    [global::ProtoBuf.ProtoMember(5, Name=@"equipConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBEquipConf> equipConf
    {
      get { return _equipConf; }
    }
    
    private readonly global::System.Collections.Generic.List<PBSoulFragmentConf> _soulFragmentConf = new global::System.Collections.Generic.List<PBSoulFragmentConf>();
    [global::ProtoBuf.ProtoMember(6, Name=@"soulFragmentConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBSoulFragmentConf> soulFragmentConf
    {
      get { return _soulFragmentConf; }
    }
    
    /// <summary>
    /// PBGemConf at tag 7; PBGemFragmentConf and PBGemShopConf entries go in the lists at 53 and
    /// 54.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBGemConf> _gemConf = new global::System.Collections.Generic.List<PBGemConf>();
    [global::ProtoBuf.ProtoMember(7, Name=@"gemConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBGemConf> gemConf
    {
      get { return _gemConf; }
    }
    
    private readonly global::System.Collections.Generic.List<PBTechConf> _techConf = new global::System.Collections.Generic.List<PBTechConf>();
    [global::ProtoBuf.ProtoMember(8, Name=@"techConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBTechConf> techConf
    {
      get { return _techConf; }
    }
    
    private readonly global::System.Collections.Generic.List<PBSkillConf> _skillConf = new global::System.Collections.Generic.List<PBSkillConf>();
    [global::ProtoBuf.ProtoMember(9, Name=@"skillConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBSkillConf> skillConf
    {
      get { return _skillConf; }
    }
    
    /// <summary>
    /// attackArmorConf at tag 10 holds PBAttackArmorConf messages; the PBAttackType,
    /// PBAttackEffectType and PBAttackConfigType enums in this set are not members of PBConf
    /// itself.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBAttackArmorConf> _attackArmorConf = new global::System.Collections.Generic.List<PBAttackArmorConf>();
    [global::ProtoBuf.ProtoMember(10, Name=@"attackArmorConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBAttackArmorConf> attackArmorConf
    {
      get { return _attackArmorConf; }
    }
    
    /// <summary>
    /// The wire format depends only on tag number 11, not on the property name, so renaming tasks
    /// in C# leaves encoded data readable while changing the number would not.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBTaskConf> _tasks = new global::System.Collections.Generic.List<PBTaskConf>();
    [global::ProtoBuf.ProtoMember(11, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBTaskConf> tasks
    {
      get { return _tasks; }
    }
    
    /// <summary>
    /// Plain int, not nullable: there is no Specified flag and IsRequired = true, so the value is
    /// always written, including 0 on an instance whose version was never assigned.
    /// </summary>
    private int _version;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int version
    {
      get { return _version; }
      set { _version = value; }
    }
    
    /// <summary>
    /// dailyTasks at tag 13 uses PBDailyTaskConf, a different element type from tasks at tag 11, so
    /// entries cannot move between the two lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBDailyTaskConf> _dailyTasks = new global::System.Collections.Generic.List<PBDailyTaskConf>();
    [global::ProtoBuf.ProtoMember(13, Name=@"dailyTasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBDailyTaskConf> dailyTasks
    {
      get { return _dailyTasks; }
    }
    
    private readonly global::System.Collections.Generic.List<PBItemConf> _items = new global::System.Collections.Generic.List<PBItemConf>();
    [global::ProtoBuf.ProtoMember(14, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBItemConf> items
    {
      get { return _items; }
    }
    
    /// <summary>
    /// storeItems, mysteryShopConfs (39), arenaShopConfs (40) and gemShopConf (54) each have their
    /// own element type and tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBStoreConf> _storeItems = new global::System.Collections.Generic.List<PBStoreConf>();
    [global::ProtoBuf.ProtoMember(15, Name=@"storeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBStoreConf> storeItems
    {
      get { return _storeItems; }
    }
    
    /// <summary>
    /// instanceItems uses tag 16 and enlargeInstanceItems tag 18; tag 17 is not declared in this
    /// class, so data carrying it lands in the unknown-field store rather than in a property.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBInstanceConf> _instanceItems = new global::System.Collections.Generic.List<PBInstanceConf>();
    [global::ProtoBuf.ProtoMember(16, Name=@"instanceItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBInstanceConf> instanceItems
    {
      get { return _instanceItems; }
    }
    
    private readonly global::System.Collections.Generic.List<PBEnlargeInstanceConf> _enlargeInstanceItems = new global::System.Collections.Generic.List<PBEnlargeInstanceConf>();
    [global::ProtoBuf.ProtoMember(18, Name=@"enlargeInstanceItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBEnlargeInstanceConf> enlargeInstanceItems
    {
      get { return _enlargeInstanceItems; }
    }
    
    /// <summary>
    /// Tag 20 follows 18 with nothing declared at 19; as with paramsConf, globalConf is null until
    /// set and left out on write while null.
    /// </summary>
    private PBGlobalConf _globalConf = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"globalConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGlobalConf globalConf
    {
      get { return _globalConf; }
      set { _globalConf = value; }
    }
    
    private readonly global::System.Collections.Generic.List<PBIconConf> _iconConf = new global::System.Collections.Generic.List<PBIconConf>();
    [global::ProtoBuf.ProtoMember(21, Name=@"iconConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBIconConf> iconConf
    {
      get { return _iconConf; }
    }
    
    /// <summary>
    /// Named levelConf but typed PBUserLevelConf; the type, not the name, fixes what each element
    /// contains.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBUserLevelConf> _levelConf = new global::System.Collections.Generic.List<PBUserLevelConf>();
    [global::ProtoBuf.ProtoMember(22, Name=@"levelConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBUserLevelConf> levelConf
    {
      get { return _levelConf; }
    }
    
    /// <summary>
    /// A single optional message; readers must handle null when tag 23 was absent from the decoded
    /// data.
    /// </summary>
    private PBUserInitConf _initConf = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"initConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBUserInitConf initConf
    {
      get { return _initConf; }
      set { _initConf = value; }
    }
    
    /// <summary>
    /// Holds the PBAttrMappingConf message with its five integer lists; it is null until assigned
    /// or decoded, so those lists cannot be reached through this property before then.
    /// </summary>
    private PBAttrMappingConf _attrMapping = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"attrMapping", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBAttrMappingConf attrMapping
    {
      get { return _attrMapping; }
      set { _attrMapping = value; }
    }
    
    private readonly global::System.Collections.Generic.List<PBHeroTeamConf> _heroTeamConf = new global::System.Collections.Generic.List<PBHeroTeamConf>();
    [global::ProtoBuf.ProtoMember(25, Name=@"heroTeamConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBHeroTeamConf> heroTeamConf
    {
      get { return _heroTeamConf; }
    }
    
    private readonly global::System.Collections.Generic.List<PBHeroArtifactConf> _heroArtifactConf = new global::System.Collections.Generic.List<PBHeroArtifactConf>();
    [global::ProtoBuf.ProtoMember(26, Name=@"heroArtifactConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBHeroArtifactConf> heroArtifactConf
    {
      get { return _heroArtifactConf; }
    }
    
    /// <summary>
    /// artifacts and artiFragments (tag 28) hold different element types; heroArtifactConf at 26 is
    /// a third, separate list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBArtifactConf> _artifacts = new global::System.Collections.Generic.List<PBArtifactConf>();
    [global::ProtoBuf.ProtoMember(27, Name=@"artifacts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBArtifactConf> artifacts
    {
      get { return _artifacts; }
    }
    
    private readonly global::System.Collections.Generic.List<PBArtifactFragmentConf> _artiFragments = new global::System.Collections.Generic.List<PBArtifactFragmentConf>();
    [global::ProtoBuf.ProtoMember(28, Name=@"artiFragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBArtifactFragmentConf> artiFragments
    {
      get { return _artiFragments; }
    }
    
    private readonly global::System.Collections.Generic.List<PBEquipEnhanceConf> _equipEnhanceConfs = new global::System.Collections.Generic.List<PBEquipEnhanceConf>();
    [global::ProtoBuf.ProtoMember(29, Name=@"equipEnhanceConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBEquipEnhanceConf> equipEnhanceConfs
    {
      get { return _equipEnhanceConfs; }
    }
    
    private readonly global::System.Collections.Generic.List<PBConditionsConf> _conditionsConf = new global::System.Collections.Generic.List<PBConditionsConf>();
    [global::ProtoBuf.ProtoMember(30, Name=@"conditionsConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConditionsConf> conditionsConf
    {
      get { return _conditionsConf; }
    }
    
    private readonly global::System.Collections.Generic.List<PBHeroLevelConf> _heroLevelConf = new global::System.Collections.Generic.List<PBHeroLevelConf>();
    [global::ProtoBuf.ProtoMember(31, Name=@"heroLevelConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBHeroLevelConf> heroLevelConf
    {
      get { return _heroLevelConf; }
    }
    
    /// <summary>
    /// Same element type as heroSkillConf at tag 4; entries decoded from tag 32 go only into this
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBHeroSkillConf> _monsterSkillConf = new global::System.Collections.Generic.List<PBHeroSkillConf>();
    [global::ProtoBuf.ProtoMember(32, Name=@"monsterSkillConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBHeroSkillConf> monsterSkillConf
    {
      get { return _monsterSkillConf; }
    }
    
    private readonly global::System.Collections.Generic.List<PBTavernRewardConf> _tavernRewardConf = new global::System.Collections.Generic.List<PBTavernRewardConf>();
    [global::ProtoBuf.ProtoMember(33, Name=@"tavernRewardConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBTavernRewardConf> tavernRewardConf
    {
      get { return _tavernRewardConf; }
    }
    
    private readonly global::System.Collections.Generic.List<PBFlagEffectConf> _flagConfs = new global::System.Collections.Generic.List<PBFlagEffectConf>();
    [global::ProtoBuf.ProtoMember(34, Name=@"flagConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBFlagEffectConf> flagConfs
    {
      get { return _flagConfs; }
    }
    
    private readonly global::System.Collections.Generic.List<PBTavernConf> _tavernConf = new global::System.Collections.Generic.List<PBTavernConf>();
    [global::ProtoBuf.ProtoMember(35, Name=@"tavernConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBTavernConf> tavernConf
    {
      get { return _tavernConf; }
    }
    
    /// <summary>
    /// Optional single message at tag 36; tag 37 is not declared, so the next list starts at 38.
    /// </summary>
    private PBPowerRankConf _powerRankConf = null;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"powerRankConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBPowerRankConf powerRankConf
    {
      get { return _powerRankConf; }
      set { _powerRankConf = value; }
    }
    
    private readonly global::System.Collections.Generic.List<PBStarChestConf> _starChestConfs = new global::System.Collections.Generic.List<PBStarChestConf>();
    [global::ProtoBuf.ProtoMember(38, Name=@"starChestConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBStarChestConf> starChestConfs
    {
      get { return _starChestConfs; }
    }
    
    private readonly global::System.Collections.Generic.List<PBMysteryShopConf> _mysteryShopConfs = new global::System.Collections.Generic.List<PBMysteryShopConf>();
    [global::ProtoBuf.ProtoMember(39, Name=@"mysteryShopConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBMysteryShopConf> mysteryShopConfs
    {
      get { return _mysteryShopConfs; }
    }
    
    private readonly global::System.Collections.Generic.List<PBArenaShopConf> _arenaShopConfs = new global::System.Collections.Generic.List<PBArenaShopConf>();
    [global::ProtoBuf.ProtoMember(40, Name=@"arenaShopConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBArenaShopConf> arenaShopConfs
    {
      get { return _arenaShopConfs; }
    }
    
    /// <summary>
    /// arenaPVPRewards keeps PBArenaPVPRewardConf entries in encoded order; no sorting happens on
    /// decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBArenaPVPRewardConf> _arenaPVPRewards = new global::System.Collections.Generic.List<PBArenaPVPRewardConf>();
    [global::ProtoBuf.ProtoMember(41, Name=@"arenaPVPRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBArenaPVPRewardConf> arenaPVPRewards
    {
      get { return _arenaPVPRewards; }
    }
    
    private readonly global::System.Collections.Generic.List<PBGuideConf> _guideConfs = new global::System.Collections.Generic.List<PBGuideConf>();
    [global::ProtoBuf.ProtoMember(42, Name=@"guideConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBGuideConf> guideConfs
    {
      get { return _guideConfs; }
    }
    
    private readonly global::System.Collections.Generic.List<PBScenarioConf> _scenarioConfs = new global::System.Collections.Generic.List<PBScenarioConf>();
    [global::ProtoBuf.ProtoMember(43, Name=@"scenarioConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBScenarioConf> scenarioConfs
    {
      get { return _scenarioConfs; }
    }
    
    private readonly global::System.Collections.Generic.List<PBEquipFragmentConf> _equipFragmentConfs = new global::System.Collections.Generic.List<PBEquipFragmentConf>();
    [global::ProtoBuf.ProtoMember(44, Name=@"equipFragmentConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBEquipFragmentConf> equipFragmentConfs
    {
      get { return _equipFragmentConfs; }
    }
    
    /// <summary>
    /// equipFragmentConfs at 44 is followed by guideDetails at 46; tag 45 is not declared here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBGuideDetailConf> _guideDetails = new global::System.Collections.Generic.List<PBGuideDetailConf>();
    [global::ProtoBuf.ProtoMember(46, Name=@"guideDetails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBGuideDetailConf> guideDetails
    {
      get { return _guideDetails; }
    }
    
    private readonly global::System.Collections.Generic.List<PBRaidConf> _raidConfs = new global::System.Collections.Generic.List<PBRaidConf>();
    [global::ProtoBuf.ProtoMember(47, Name=@"raidConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBRaidConf> raidConfs
    {
      get { return _raidConfs; }
    }
    
    /// <summary>
    /// Collects PBAttributeConf records, each with its own optional gid; nothing here checks gid
    /// values for duplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBAttributeConf> _attributeConfs = new global::System.Collections.Generic.List<PBAttributeConf>();
    [global::ProtoBuf.ProtoMember(48, Name=@"attributeConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBAttributeConf> attributeConfs
    {
      get { return _attributeConfs; }
    }
    
    /// <summary>
    /// eliteInstanceItems at 49 sits apart from instanceItems at 16 and enlargeInstanceItems at 18,
    /// each with its own element type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBEliteInstanceConf> _eliteInstanceItems = new global::System.Collections.Generic.List<PBEliteInstanceConf>();
    [global::ProtoBuf.ProtoMember(49, Name=@"eliteInstanceItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBEliteInstanceConf> eliteInstanceItems
    {
      get { return _eliteInstanceItems; }
    }
    
    private readonly global::System.Collections.Generic.List<PBScrollConf> _scrolls = new global::System.Collections.Generic.List<PBScrollConf>();
    [global::ProtoBuf.ProtoMember(50, Name=@"scrolls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBScrollConf> scrolls
    {
      get { return _scrolls; }
    }
    
    /// <summary>
    /// Like every list here, crusadeBonuses keeps insertion order, and any lookup by a value inside
    /// PBCrusadeBonus must be done by the caller.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBCrusadeBonus> _crusadeBonuses = new global::System.Collections.Generic.List<PBCrusadeBonus>();
    [global::ProtoBuf.ProtoMember(51, Name=@"crusadeBonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBCrusadeBonus> crusadeBonuses
    {
      get { return _crusadeBonuses; }
    }
    
    /// <summary>
    /// No dictionary or index is built over any list; finding one entry means scanning the list,
    /// and duplicate entries are all kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBVipConf> _vipConf = new global::System.Collections.Generic.List<PBVipConf>();
    [global::ProtoBuf.ProtoMember(52, Name=@"vipConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBVipConf> vipConf
    {
      get { return _vipConf; }
    }
    
    private readonly global::System.Collections.Generic.List<PBGemFragmentConf> _gemFragmentConf = new global::System.Collections.Generic.List<PBGemFragmentConf>();
    [global::ProtoBuf.ProtoMember(53, Name=@"gemFragmentConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBGemFragmentConf> gemFragmentConf
    {
      get { return _gemFragmentConf; }
    }
    
    /// <summary>
    /// Tag 54 is the highest number declared here; a new member needs a number that none of these
    /// members uses.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBGemShopConf> _gemShopConf = new global::System.Collections.Generic.List<PBGemShopConf>();
    [global::ProtoBuf.ProtoMember(54, Name=@"gemShopConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBGemShopConf> gemShopConf
    {
      get { return _gemShopConf; }
    }
    
    /// <summary>
    /// Stores fields whose tags are not declared, such as 17, 19, 37 or 45, so re-encoding a
    /// decoded PBConf writes them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
