/*
 * Stores one battle report mail on top of BaseItem: summary values for both sides, the arena score
 * and rank change, a grabbed item id, battle values kept as strings and numbers, and three reward
 * lists. FromJsonObject and ToJsonObject let BaseItem handle its keys first, then map each field
 * to a fixed key, with BattleTime stored as ticks and the power ranks as doubles. The *Datas
 * properties turn stored strings into int lists through SysUtil.StringToIntList on each read.
 * DisplayText builds the display line for attack, defence and grab reports by formatting the
 * ContentID text with the opponent name and either the rank change or the localized name of the
 * grabbed item.
 */
using Assets.Scripts.Base.Util;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.Util;
using System;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    public class ReportItem : BaseItem, IUpgradable
    {
        private int ArenaScore;  //战报竞技场评分
        private int RankChange;  //排名变化
        /// <summary>
        /// DisplayText looks this id up first as an artifact fragment and then as a scroll; it is
        /// stored under the key GrabFragment, not GrabItemID.
        /// </summary>
        private int GrabItemID;

        /// <summary>
        /// Self* and Oppo* fields hold the same summary values for each side; the power ranks are
        /// floats here but are stored in the dictionary as doubles.
        /// </summary>
        private string SelfUserName;
        private string SelfAllianceName;
        private long SelfUserID;
        private int SelfUserLevel;
        private int SelfIconID;
        private float SelfPowerRank;
        private string OppoUserName;
        private string OppoAllianceName;
        private long OppoUserID;
        private int OppoUserLevel;
        private int OppoIconID;
        private float OppoPowerRank;
        private bool IsFriend;
        private bool IsWin;
        private DateTime BattleTime;

        /// <summary>
        /// These strings are kept exactly as received, and the *Datas properties below turn several
        /// of them into int lists on each read.
        /// </summary>
        private string leftWarriorDeadData;
        private bool leftWin;
        private string rightWarriorDeadData;
        private string leftArmyData;
        private int configVersionId;
        private string manipulationsData;
        private int mode;
        private int randomSeed;
        private string rightArmyData;
        private int versionId;
        private string heroNotInBattle;

        /// <summary>
        /// The three reward lists share the ReportReward element type and are filled through one
        /// converter in FromJsonObject.
        /// </summary>
        private List<ReportReward> rewards;

        private List<ReportReward> battleRewards;

        private List<ReportReward> lootRewards;

        private string heroLevelUps;

        /// <summary>
        /// Only the three reward lists are created here; every string field stays null until
        /// FromJsonObject or a setter assigns it.
        /// </summary>
        public ReportItem(long id, long baseVersionId)
            : base(id, baseVersionId)
        {
            rewards = new List<ReportReward>();
            this.battleRewards = new List<ReportReward>();
            this.lootRewards = new List<ReportReward>();
        }

        public ReportItem()
            : this(0, 0)
        {
        }

        #region Properties

        public int ArenaScore_ { get { return ArenaScore; } set { ArenaScore = value; } }    //竞技场评分
        public int RankChange_ { get { return RankChange; } set { RankChange = value; } }   //排名变化
        public int GrabItemID_ { get { return GrabItemID; } set { GrabItemID = value; } }

        public string OppoUserName_ { get { return OppoUserName; } set { OppoUserName = value; } }
        public string SelfUserName_ { get { return SelfUserName; } set { SelfUserName = value; } }
        public string SelfAllianceName_ { get { return SelfAllianceName; } set { SelfAllianceName = value; } }
        public long SelfUserID_ { get { return SelfUserID; } set { SelfUserID = value; } }
        public int SelfUserLevel_ { get { return SelfUserLevel; } set { SelfUserLevel = value; } }
        public int SelfIconID_ { get { return SelfIconID; } set { SelfIconID = value; } }
        public float SelfPowerRank_ { get { return SelfPowerRank; } set { SelfPowerRank = value; } }
        public string OppoAllianceName_ { get { return OppoAllianceName; } set { OppoAllianceName = value; } }
        public long OppoUserID_ { get { return OppoUserID; } set { OppoUserID = value; } }
        public int OppoUserLevel_ { get { return OppoUserLevel; } set { OppoUserLevel = value; } }
        public int OppoIconID_ { get { return OppoIconID; } set { OppoIconID = value; } }
        public float OppoPowerRank_ { get { return OppoPowerRank; } set { OppoPowerRank = value; } }
        public bool IsFriend_ { get { return IsFriend; } set { IsFriend = value; } }
        public bool IsWin_ { get { return IsWin; } set { IsWin = value; } }
        public DateTime BattleTime_ { get { return BattleTime; } set { BattleTime = value; } }

        public string LeftWarriorDeadData { get { return leftWarriorDeadData; } set { leftWarriorDeadData = value; } }
        public bool LeftWin { get { return leftWin; } set { leftWin = value; } }
        public string RightWarriorDeadData { get { return rightWarriorDeadData; } set { rightWarriorDeadData = value; } }
        public string LeftArmyData { get { return leftArmyData; } set { leftArmyData = value; } }
        public int ConfigVersionId { get { return configVersionId; } set { configVersionId = value; } }
        public string ManipulationsData { get { return manipulationsData; } set { manipulationsData = value; } }
        public int Mode { get { return mode; } set { mode = value; } }
        public int RandomSeed { get { return randomSeed; } set { randomSeed = value; } }
        public string RightArmyData { get { return rightArmyData; } set { rightArmyData = value; } }
        public int VersionId { get { return versionId; } set { versionId = value; } }
        public string HeroNotInBattle { get { return heroNotInBattle; } set { heroNotInBattle = value; } }

        /// <summary>
        /// Recomputed from LeftArmyData on every read; strings are immutable, so editing the
        /// returned list never changes the stored string, and changes must go back through
        /// LeftArmyData instead.
        /// </summary>
        public List<int> LeftArmyDatas
        {
            get { return SysUtil.StringToIntList(this.LeftArmyData); }
        }
        public List<int> RightArmyDatas
        {
            get { return SysUtil.StringToIntList(this.RightArmyData); }
        }
        public List<int> ManipulationsDatas
        {
            get { return SysUtil.StringToIntList(this.ManipulationsData); }
        }
        public List<int> LeftWarriorDeadDatas
        {
            get { return SysUtil.StringToIntList(this.LeftWarriorDeadData); }
        }
        public List<int> HeroNotInBattleDatas
        {
            get { return SysUtil.StringToIntList(this.HeroNotInBattle); }
        }

        /// <summary>
        /// Same shape as MailItem.AttachmentItem, but serialized under the lowercase keys count,
        /// level and type.
        /// </summary>
        public struct ReportReward: IJsonItem
        {
            public int count;

            public int level;

            public int type;
            #region IJsonItem Members

            public void FromJsonObject(object DeserializeToObject)
            {
                // A non-null argument that is not a Dictionary<string, object> throws
                // InvalidCastException.
                var reward = (Dictionary<string, object>)DeserializeToObject;

                this.count = JSONUtils.TryGet<int>(reward, "count");
                this.level = JSONUtils.TryGet<int>(reward, "level");
                this.type = JSONUtils.TryGet<int>(reward, "type");
            }

            public object ToJsonObject()
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();

                // These keys must stay lowercase to match FromJsonObject above.
                dic["count"] = count;
                dic["level"] = level;
                dic["type"] = type;

                return dic;
            }
            #endregion
        }
        #region BaseItem Members

        public override void FromJsonObject(object jsonObject)
        {
            // BaseItem reads its own keys from the same dictionary before the ones below.
            base.FromJsonObject(jsonObject);

            Dictionary<string, object> dic = (Dictionary<string, object>)jsonObject;

            this.SelfUserName_ = JSONUtils.TryGet<string>(dic, "SelfUserName");
            this.SelfAllianceName_ = JSONUtils.TryGet<string>(dic, "SelfAllianceName");
            this.SelfUserID_ = JSONUtils.TryGetLong(dic, "SelfUserID");
            this.SelfUserLevel_ = JSONUtils.TryGet<int>(dic, "SelfUserLevel");
            this.SelfIconID_ = JSONUtils.TryGet<int>(dic, "SelfIconID");
            // Power ranks are read as double and narrowed to float; a float that ToJsonObject
            // widened to double comes back exactly, so 0.1f round-trips to the same float.
            this.SelfPowerRank_ = (float)JSONUtils.TryGet<double>(dic, "SelfPowerRank");
            this.OppoUserName_ = JSONUtils.TryGet<string>(dic, "OppoUserName");
            this.OppoAllianceName_ = JSONUtils.TryGet<string>(dic, "OppoAllianceName");
            this.OppoUserID_ = JSONUtils.TryGetLong(dic, "OppoUserID");
            this.OppoUserLevel_ = JSONUtils.TryGet<int>(dic, "OppoUserLevel");
            this.OppoIconID_ = JSONUtils.TryGet<int>(dic, "OppoIconID");
            this.OppoPowerRank_ = (float)JSONUtils.TryGet<double>(dic, "OppoPowerRank");
            this.IsFriend_ = JSONUtils.TryGet<bool>(dic, "IsFriend");
            this.IsWin_ = JSONUtils.TryGet<bool>(dic, "IsWin");
            // BattleTime is stored as ticks, so the value round-trips but its DateTimeKind does
            // not.
            this.BattleTime_ = new DateTime(JSONUtils.TryGetLong(dic, "BattleTime"));

            // The dead-warrior keys (leftWarriorDead, rightWarriorDead) drop the Data suffix that
            // the army and manipulation keys keep, so renaming a property must not change these
            // strings.
            this.LeftWarriorDeadData = JSONUtils.TryGet<string>(dic, "leftWarriorDead");
            this.LeftWin = JSONUtils.TryGet<bool>(dic, "leftWin");
            this.RightWarriorDeadData = JSONUtils.TryGet<string>(dic, "rightWarriorDead");
            this.LeftArmyData = JSONUtils.TryGet<string>(dic, "leftArmyData");
            this.ConfigVersionId = JSONUtils.TryGet<int>(dic, "configVersionId");
            this.ManipulationsData = JSONUtils.TryGet<string>(dic, "manipulationsData");
            this.Mode = JSONUtils.TryGet<int>(dic, "mode");
            this.RandomSeed = JSONUtils.TryGet<int>(dic, "randomSeed");
            this.RightArmyData = JSONUtils.TryGet<string>(dic, "rightArmyData");
            this.VersionId = JSONUtils.TryGet<int>(dic, "versionId");
            this.HeroNotInBattle = JSONUtils.TryGet<string>(dic, "heroNotInBattle");

            this.ArenaScore = JSONUtils.TryGet<int>(dic, "ArenaScore");     //竞技场评分
            this.RankChange = JSONUtils.TryGet<int>(dic, "RankChange");     //排名变化
            this.GrabItemID = JSONUtils.TryGet<int>(dic, "GrabFragment");     //掠夺碎片

            // One converter serves all three reward lists: each element must be a reward
            // dictionary, and a fresh struct is filled and copied into the result.
            var func = new Converter<object, ReportReward>(obj => { 
                ReportReward reward = new ReportReward(); 
                reward.FromJsonObject(obj); 
                return reward; 
            } );

            // ConvertAll returns a new list, which replaces the empty one the constructor created.
            this.rewards = JSONUtils.TryGet<List<object>>(dic, "Rewards").ConvertAll(func);

            this.battleRewards = JSONUtils.TryGet<List<object>>(dic, "BattleRewards").ConvertAll(func);

            this.lootRewards = JSONUtils.TryGet<List<object>>(dic, "LootRewards").ConvertAll(func);

            // HeroLevelUps stays a raw string, with no list parser for it in this class.
            this.HeroLevelUps = JSONUtils.TryGet<string>(dic, "HeroLevelUps");
        }

        public override object ToJsonObject()
        {
            // Extends the dictionary BaseItem builds, so the keys below must not collide with the
            // base ones.
            var dic = (Dictionary<string, object>)base.ToJsonObject();

            dic["ArenaScore"] = this.ArenaScore_;
            dic["RankChange"] = this.RankChange_;
            dic["GrabFragment"] = this.GrabItemID_;
            dic["SelfUserName"] = this.SelfUserName_;
            dic["SelfAllianceName"] = this.SelfAllianceName_;
            dic["SelfUserID"] = this.SelfUserID_;
            dic["SelfUserLevel"] = this.SelfUserLevel_;
            dic["SelfIconID"] = this.SelfIconID_;
            // The float widens to double exactly, matching the double read in FromJsonObject.
            dic["SelfPowerRank"] = (double)this.SelfPowerRank_;
            dic["OppoUserName"] = this.OppoUserName_;
            dic["OppoAllianceName"] = this.OppoAllianceName_;
            dic["OppoUserID"] = this.OppoUserID_;
            dic["OppoUserLevel"] = this.OppoUserLevel_;
            dic["OppoIconID"] = this.OppoIconID_;
            dic["OppoPowerRank"] = (double)this.OppoPowerRank_;
            dic["IsFriend"] = this.IsFriend_;
            dic["IsWin"] = this.IsWin_;
            dic["BattleTime"] = this.BattleTime_.Ticks;

            dic["leftWarriorDead"] = this.LeftWarriorDeadData;
            dic["leftWin"] = this.LeftWin;
            dic["rightWarriorDead"] = this.RightWarriorDeadData;
            dic["leftArmyData"] = this.LeftArmyData;
            dic["configVersionId"] = this.ConfigVersionId;
            dic["manipulationsData"] = this.ManipulationsData;
            dic["mode"] = this.Mode;
            dic["randomSeed"] = this.RandomSeed;
            dic["rightArmyData"] = this.RightArmyData;
            dic["versionId"] = this.VersionId;
            dic["heroNotInBattle"] = this.HeroNotInBattle;
            // The reward lists go in as List<ReportReward> instances, not as dictionaries from
            // ReportReward.ToJsonObject.
            dic["Rewards"] = this.rewards;
            dic["BattleRewards"] = this.battleRewards;
            dic["LootRewards"] = this.lootRewards;
            dic["HeroLevelUps"] = this.HeroLevelUps;

            return dic;
        }

        #endregion

        public string DisplayText
        {
            get
            {
                // Attack and defence reports fill {0} with the opponent name and {1} with
                // RankChange, so OppoUserName_ X and RankChange 3 give X and 3; any type other
                // than the four listed here yields an empty string.
                if (MailType == MailType.AttackReport || MailType == MailType.DefenceReport)
                    return string.Format(App.Multilanguage.GetMutiText(this.ContentID), OppoUserName_, RankChange);
                else if (MailType == MailType.GrabWinReport || MailType == MailType.GrabLostReport)
                {
                    Logger.Log("GrabFragement: " + GrabItemID);
                    // Stays as the shown name when GrabItemID matches neither config lookup below.
                    var nameID = "<Unknown>";
                    // Fragments are checked before scrolls, so an id found in both tables uses the
                    // fragment's name.
                    var fragmentConf = App.CurGame.ConfigManager.GetArtifactFragmentConf(GrabItemID);
                    if (fragmentConf != null)
                    {
                        nameID = App.Multilanguage.GetMutiText(fragmentConf.nameId);
                    }
                    else
                    {
                        // The scroll lookup runs only when no fragment config exists for this id,
                        // and a miss here logs a warning and keeps the placeholder.
                        var scrollConf = App.CurGame.ConfigManager.GetScrollConf(GrabItemID);
                        if (scrollConf != null)
                        {
                            nameID = App.Multilanguage.GetMutiText(scrollConf.nameId);
                        }
                        else
                            Logger.LogWarning("Unfound grab item ID: " + GrabItemID);
                    }
                        
                    // Grab reports put the localized item name, or the placeholder, into {1} in
                    // place of the rank change.
                    return string.Format(App.Multilanguage.GetMutiText(this.ContentID), OppoUserName_, nameID);
                }
                else
                    return string.Empty;
            }
        }

        public void InitFromPreviousVersion(object previousVersionData)
        {
            
        }

        #endregion

        public override string ToString()
        {
            // Prints the opponent name and the win flag as yes or no.
            return string.Format("[ReportItem] id: {0}, user name: {1}, win: {2}", ID, OppoUserName_, IsWin_ ? "yes" : "no");
        }

        /// <summary>
        /// Returns the stored list itself, so any change a caller makes to it shows up in
        /// ToJsonObject.
        /// </summary>
        public List<ReportReward> rewards_
        {
            get { return rewards; }
            set { rewards = value; }
        }

        public List<ReportReward> BattleRewards
        {
            get { return battleRewards; }
            set { battleRewards = value; }
        }

        public List<ReportReward> LootRewards
        {
            get { return lootRewards; }
            set { lootRewards = value; }
        }

        public string HeroLevelUps
        {
            get { return heroLevelUps; }
            set { heroLevelUps = value; }
        }
    }
}
