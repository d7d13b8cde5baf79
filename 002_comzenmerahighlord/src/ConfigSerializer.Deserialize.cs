/*
 * Sends protobuf-net deserialization to a reader for one config type, chosen by an integer key.
 * The overridden Deserialize maps each key from 0 to 116 to a single Read overload. It passes the
 * supplied value (an existing object or null) and the ProtoReader through unchanged, and returns
 * whatever that Read returns. For some keys the switch calls a small static helper instead of
 * calling Read directly. Each helper checks value for null first and reads into default(T) in that
 * case, because unboxing null into a value type throws. Keys without a case yield null rather than
 * an exception.
 */
namespace com.zenmera.highlord
{
  public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Override of the protobuf-net TypeModel hook that reads data for a type identified by key.
    /// value is the object being read into, or null. source is the reader for that object's data.
    /// The result is boxed to object, so callers must cast it back to the type the key stands for.
    /// Nothing here keeps state between calls: each branch is one static call whose result is
    /// returned at once.
    /// </summary>
    protected   override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
      // The keys form one gap-free range, and each key selects exactly one type. Renumbering or
      // reordering a case therefore changes which reader a given key reaches. Nested types follow
      // the type that contains them: for example, 5 is PBArtifactConf and 6 is its nested
      // PBArtifactType.
      switch (key)
      {
        // Keys 0 and 1 go through helpers rather than a direct cast. (T)value on a null object
        // throws NullReferenceException when T is a value type, so each helper reads into
        // default(T) in that case.
        case 0: return _0(value, source);
        case 1: return _1(value, source);
        // The direct form applies the cast to value as given. When the target is a class, a null
        // value stays a null reference of that type. A non-null object of any other type throws
        // InvalidCastException before the reader touches source.
        case 2: return Read((com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf) value, source);
        case 3: return Read((com.zenmera.highlordserver.proto.config.PBArenaShopConf) value, source);
        case 4: return Read((com.zenmera.highlordserver.proto.config.PBArtifactAttrConf) value, source);
        case 5: return Read((com.zenmera.highlordserver.proto.config.PBArtifactConf) value, source);
        // Trace of key 6 with a null value: _6 sees null and calls
        // Read(default(PBArtifactConf.PBArtifactType), source). With a boxed PBArtifactType
        // instead, it unboxes the value and reads into it. Either way, the reader's result comes
        // back here as object.
        case 6: return _6(value, source);
        case 7: return Read((com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf) value, source);
        case 8: return _8(value, source);
        case 9: return Read((com.zenmera.highlordserver.proto.config.PBArtifactLevelConf) value, source);
        case 10: return Read((com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf) value, source);
        case 11: return Read((com.zenmera.highlordserver.proto.config.PBAttackArmorConf) value, source);
        // Keys 12, 13 and 14 in a row all need the null-guarding helper, so each has its own
        // method. They cannot share one, because each helper names its target type in both its
        // default and its cast.
        case 12: return _12(value, source);
        case 13: return _13(value, source);
        case 14: return _14(value, source);
        case 15: return Read((com.zenmera.highlordserver.proto.config.PBAttributeConf) value, source);
        case 16: return Read((com.zenmera.highlordserver.proto.config.PBAttrMappingConf) value, source);
        case 17: return Read((com.zenmera.highlordserver.proto.config.PBBattleEnum) value, source);
        case 18: return _18(value, source);
        case 19: return Read((com.zenmera.highlordserver.proto.config.PBBuildingConf) value, source);
        case 20: return _20(value, source);
        case 21: return Read((com.zenmera.highlordserver.proto.config.PBBuildingCountConf) value, source);
        case 22: return Read((com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf) value, source);
        case 23: return Read((com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf) value, source);
        case 24: return Read((com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf) value, source);
        case 25: return Read((com.zenmera.highlordserver.proto.config.PBBuildingProductionConf) value, source);
        case 26: return Read((com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf) value, source);
        case 27: return Read((com.zenmera.highlordserver.proto.config.PBCastleWallConf) value, source);
        case 28: return Read((com.zenmera.highlordserver.proto.config.PBCondition) value, source);
        case 29: return _29(value, source);
        case 30: return Read((com.zenmera.highlordserver.proto.config.PBConditionsConf) value, source);
        case 31: return Read((com.zenmera.highlordserver.proto.config.PBConf) value, source);
        case 32: return Read((com.zenmera.highlordserver.proto.config.PBConfReward) value, source);
        case 33: return Read((com.zenmera.highlordserver.proto.config.PBCrusadeBonus) value, source);
        case 34: return Read((com.zenmera.highlordserver.proto.config.PBDailyTaskConf) value, source);
        case 35: return Read((com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf) value, source);
        case 36: return Read((com.zenmera.highlordserver.proto.config.PBDifficultyNode) value, source);
        case 37: return Read((com.zenmera.highlordserver.proto.config.PBEliteInstanceConf) value, source);
        case 38: return Read((com.zenmera.highlordserver.proto.config.PBEnlargeInstanceConf) value, source);
        case 39: return Read((com.zenmera.highlordserver.proto.config.PBEquipAttributeConf) value, source);
        case 40: return Read((com.zenmera.highlordserver.proto.config.PBEquipConf) value, source);
        case 41: return _41(value, source);
        case 42: return Read((com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf) value, source);
        case 43: return Read((com.zenmera.highlordserver.proto.config.PBEquipFragmentConf) value, source);
        case 44: return Read((com.zenmera.highlordserver.proto.config.PBEquipSmelterConf) value, source);
        case 45: return Read((com.zenmera.highlordserver.proto.config.PBFlagEffectConf) value, source);
        case 46: return Read((com.zenmera.highlordserver.proto.config.PBGemConf) value, source);
        case 47: return Read((com.zenmera.highlordserver.proto.config.PBGemFragmentConf) value, source);
        case 48: return Read((com.zenmera.highlordserver.proto.config.PBGemShopConf) value, source);
        case 49: return Read((com.zenmera.highlordserver.proto.config.PBGlobalConf) value, source);
        case 50: return Read((com.zenmera.highlordserver.proto.config.PBGlobalEnumConf) value, source);
        case 51: return _51(value, source);
        case 52: return _52(value, source);
        case 53: return Read((com.zenmera.highlordserver.proto.config.PBGoldenMineConf) value, source);
        case 54: return Read((com.zenmera.highlordserver.proto.config.PBGuideConf) value, source);
        case 55: return Read((com.zenmera.highlordserver.proto.config.PBGuideDetailConf) value, source);
        case 56: return Read((com.zenmera.highlordserver.proto.config.PBHeroArtifactConf) value, source);
        case 57: return Read((com.zenmera.highlordserver.proto.config.PBHeroConf) value, source);
        case 58: return Read((com.zenmera.highlordserver.proto.config.PBHeroLevelConf) value, source);
        case 59: return Read((com.zenmera.highlordserver.proto.config.PBHeroNameConf) value, source);
        case 60: return Read((com.zenmera.highlordserver.proto.config.PBHeroSkillConf) value, source);
        case 61: return Read((com.zenmera.highlordserver.proto.config.PBHeroTeamConf) value, source);
        case 62: return Read((com.zenmera.highlordserver.proto.config.PBIconConf) value, source);
        case 63: return Read((com.zenmera.highlordserver.proto.config.PBInstanceConf) value, source);
        case 64: return _64(value, source);
        case 65: return Read((com.zenmera.highlordserver.proto.config.PBItemConf) value, source);
        case 66: return _66(value, source);
        case 67: return Read((com.zenmera.highlordserver.proto.config.PBMysteryShopConf) value, source);
        case 68: return Read((com.zenmera.highlordserver.proto.config.PBNotificationConf) value, source);
        // Nested types are written with their full path. PBScrollConf.PBScrollConfSynthesisConf at
        // key 79 therefore binds to a different Read overload than PBScrollConf at key 78.
        case 69: return _69(value, source);
        case 70: return Read((com.zenmera.highlordserver.proto.config.PBParamsConfig) value, source);
        // PBSkillConf, PBSkillEffectConf and PBSkillLevelConf each contain a type named A (keys
        // 81, 85 and 92). Only the containing type in each cast decides which overload runs, so
        // copying a case line between them without editing that prefix reads the wrong shape.
        case 71: return Read((com.zenmera.highlordserver.proto.config.PBPowerRankConf) value, source);
        case 72: return _72(value, source);
        case 73: return Read((com.zenmera.highlordserver.proto.config.PBRaidConf) value, source);
        case 74: return Read((com.zenmera.highlordserver.proto.config.PBRaidLevelConf) value, source);
        case 75: return Read((com.zenmera.highlordserver.proto.config.PBScenarioConf) value, source);
        case 76: return _76(value, source);
        case 77: return _77(value, source);
        case 78: return Read((com.zenmera.highlordserver.proto.config.PBScrollConf) value, source);
        case 79: return Read((com.zenmera.highlordserver.proto.config.PBScrollConf.PBScrollConfSynthesisConf) value, source);
        case 80: return Read((com.zenmera.highlordserver.proto.config.PBSkillConf) value, source);
        case 81: return Read((com.zenmera.highlordserver.proto.config.PBSkillConf.A) value, source);
        // After PBSkillLevelConf.A come its nested PBBounceType (key 93) and PBSkillLevelConf's
        // own PBWeaponRepeatType (key 94). Both go through helpers.
        case 82: return _82(value, source);
        case 83: return _83(value, source);
        case 84: return Read((com.zenmera.highlordserver.proto.config.PBSkillEffectConf) value, source);
        case 85: return Read((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A) value, source);
        case 86: return _86(value, source);
        case 87: return _87(value, source);
        case 88: return _88(value, source);
        case 89: return _89(value, source);
        case 90: return Read((com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf) value, source);
        case 91: return Read((com.zenmera.highlordserver.proto.config.PBSkillLevelConf) value, source);
        case 92: return Read((com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A) value, source);
        case 93: return _93(value, source);
        case 94: return _94(value, source);
        case 95: return Read((com.zenmera.highlordserver.proto.config.PBSoulFragmentConf) value, source);
        case 96: return _96(value, source);
        case 97: return Read((com.zenmera.highlordserver.proto.config.PBStarChestConf) value, source);
        case 98: return Read((com.zenmera.highlordserver.proto.config.PBStoreConf) value, source);
        case 99: return _99(value, source);
        case 100: return Read((com.zenmera.highlordserver.proto.config.PBSuitConf) value, source);
        case 101: return _101(value, source);
        case 102: return _102(value, source);
        case 103: return Read((com.zenmera.highlordserver.proto.config.PBTaskConditionConf) value, source);
        case 104: return Read((com.zenmera.highlordserver.proto.config.PBTaskConf) value, source);
        case 105: return Read((com.zenmera.highlordserver.proto.config.PBTavernConf) value, source);
        case 106: return _106(value, source);
        case 107: return Read((com.zenmera.highlordserver.proto.config.PBTavernRewardConf) value, source);
        case 108: return Read((com.zenmera.highlordserver.proto.config.PBTechConf) value, source);
        case 109: return Read((com.zenmera.highlordserver.proto.config.PBTechLevelConf) value, source);
        case 110: return _110(value, source);
        case 111: return Read((com.zenmera.highlordserver.proto.config.PBUserInitConf) value, source);
        case 112: return Read((com.zenmera.highlordserver.proto.config.PBUserLevelConf) value, source);
        case 113: return Read((com.zenmera.highlordserver.proto.config.PBVipConf) value, source);
        case 114: return _114(value, source);
        case 115: return Read((com.zenmera.highlordserver.proto.config.PBWarriorConf) value, source);
        case 116: return Read((com.zenmera.highlordserver.proto.config.PBWarriorLevelConf) value, source);
        // Any key outside 0 to 116, including negative keys, lands here. Returning null raises no
        // error, so a key mismatch shows up later as a null result rather than at this point.
        default: return null;
      }
    }

    /// <summary>
    /// Helper for key 0. Which Read call runs depends only on whether value is null. Null reads
    /// into default(ComparatorEnum); anything else is unboxed to ComparatorEnum first.
    /// </summary>
    internal static object _0(object value, global::ProtoBuf.ProtoReader source)
    {
      // Both branches are cast to object so that the conditional has one result type and the
      // switch can return it unchanged.
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.ComparatorEnum), source) : (object) Read((com.zenmera.highlordserver.proto.config.ComparatorEnum) value, source);
    }

    /// <summary>
    /// Helper for key 1, following the same null check as _0. The only difference is the target
    /// type PBAbilityType, which appears in both the default and the cast.
    /// </summary>
    internal static object _1(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBAbilityType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBAbilityType) value, source);
    }

    /// <summary>
    /// Helper for key 6. The target type is nested in PBArtifactConf, so the full path must appear
    /// in both branches. Changing only one branch makes a null value and a non-null value read as
    /// different types.
    /// </summary>
    internal static object _6(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType) value, source);
    }

    /// <summary>
    /// Helper for key 8, for the type nested in PBArtifactFragmentConf. A boxed value of any other
    /// type throws InvalidCastException in the unboxing branch.
    /// </summary>
    internal static object _8(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType) value, source);
    }

    /// <summary>
    /// Helpers 12, 13 and 14 serve three sibling top-level types. Each takes the null path
    /// independently, so a null value for key 13 never touches the PBAttackConfigType reader.
    /// </summary>
    internal static object _12(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBAttackConfigType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBAttackConfigType) value, source);
    }

    internal static object _13(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBAttackEffectType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBAttackEffectType) value, source);
    }

    internal static object _14(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBAttackType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBAttackType) value, source);
    }

    /// <summary>
    /// Helper for key 18, for the type nested in PBBattleEnum. Key 17 reads PBBattleEnum itself
    /// through a direct cast.
    /// </summary>
    internal static object _18(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBBattleEnum.PBTechTarget), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBBattleEnum.PBTechTarget) value, source);
    }

    /// <summary>
    /// Helper for key 20. The containing PBBuildingConf at key 19 uses the direct form, while this
    /// nested type needs the null guard.
    /// </summary>
    internal static object _20(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType) value, source);
    }

    /// <summary>
    /// Helper for key 29, for the type nested in PBCondition (key 28). A null value here reads into
    /// default(PBCondition.PBConditionVar).
    /// </summary>
    internal static object _29(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar) value, source);
    }

    /// <summary>
    /// Helper for key 41, for the type nested in PBEquipConf, which is read directly at key 40.
    /// </summary>
    internal static object _41(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType) value, source);
    }

    /// <summary>
    /// Helpers 51 and 52 serve two sibling types nested in PBGlobalEnumConf (key 50). Each repeats
    /// the same guard with its own target type.
    /// </summary>
    internal static object _51(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus) value, source);
    }

    internal static object _52(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus) value, source);
    }

    /// <summary>
    /// Helper for key 64, for the type nested in PBInstanceConf (key 63).
    /// </summary>
    internal static object _64(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType) value, source);
    }

    /// <summary>
    /// Helper for key 66, for the type nested in PBItemConf (key 65).
    /// </summary>
    internal static object _66(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType) value, source);
    }

    /// <summary>
    /// Helper for key 69, for the type nested in PBNotificationConf (key 68).
    /// </summary>
    internal static object _69(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf) value, source);
    }

    /// <summary>
    /// Helper for key 72, a top-level type with no containing config type, so the cast needs no
    /// nested path.
    /// </summary>
    internal static object _72(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBRace), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBRace) value, source);
    }

    /// <summary>
    /// Helpers 76 and 77 serve two types nested in PBScenarioConf (key 75).
    /// </summary>
    internal static object _76(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBScenarioConf.PBGamePointType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBScenarioConf.PBGamePointType) value, source);
    }

    internal static object _77(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBScenarioConf.PBInterlocutorType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBScenarioConf.PBInterlocutorType) value, source);
    }

    /// <summary>
    /// Helper for key 82. The type is nested two levels deep, in PBSkillConf.A, so the path in the
    /// default and in the cast must both include the A.
    /// </summary>
    internal static object _82(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2) value, source);
    }

    /// <summary>
    /// Helper for key 83. The type is nested directly in PBSkillConf, not in PBSkillConf.A like key
    /// 82's.
    /// </summary>
    internal static object _83(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority) value, source);
    }

    /// <summary>
    /// Helper for key 86, two levels deep in PBSkillEffectConf.A. Helpers 87 to 89 that follow are
    /// one level deep, directly in PBSkillEffectConf.
    /// </summary>
    internal static object _86(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget) value, source);
    }

    internal static object _87(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier) value, source);
    }

    internal static object _88(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment) value, source);
    }

    internal static object _89(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector) value, source);
    }

    /// <summary>
    /// Helper for key 93, nested in PBSkillLevelConf.A. Key 94's helper below is one level up.
    /// </summary>
    internal static object _93(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType) value, source);
    }

    internal static object _94(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType) value, source);
    }

    /// <summary>
    /// Helper for key 96, for a top-level type.
    /// </summary>
    internal static object _96(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBSpellExecuteType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBSpellExecuteType) value, source);
    }

    /// <summary>
    /// Helper for key 99, for the type nested in PBStoreConf (key 98).
    /// </summary>
    internal static object _99(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType) value, source);
    }

    /// <summary>
    /// Helpers 101 and 102 serve two top-level types and follow the same null check as the other
    /// helpers.
    /// </summary>
    internal static object _101(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBTargetGroup), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBTargetGroup) value, source);
    }

    internal static object _102(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBTargetPosition), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBTargetPosition) value, source);
    }

    /// <summary>
    /// Helper for key 106, for the type nested in PBTavernConf (key 105).
    /// </summary>
    internal static object _106(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType) value, source);
    }

    /// <summary>
    /// Helper for key 110, for a top-level type.
    /// </summary>
    internal static object _110(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBTriggerType), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBTriggerType) value, source);
    }

    /// <summary>
    /// Helper for key 114, the last guarded key. Keys 115 and 116 after it use the direct form, and
    /// any higher key reaches the null default.
    /// </summary>
    internal static object _114(object value, global::ProtoBuf.ProtoReader source)
    {
      return value == null ? (object) Read(default(global::com.zenmera.highlordserver.proto.config.PBWarriorCategory), source) : (object) Read((com.zenmera.highlordserver.proto.config.PBWarriorCategory) value, source);
    }
  }

}
