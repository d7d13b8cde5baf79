/*
 * Builds a hero with the highest attributes a given user level allows. The Set methods fill lookup
 * tables on the shared singleton from config data. GetMaxAttributeHero then reads that level's
 * caps, rewrites the template's equip, artifact and gem arrays with them, and hands the result
 * with an army to ArmyHelper.CreateWarrior. SetUserLevelLimit and SetArtifactConf must run first,
 * since the tables stay null until then.
 */
using System.Collections.Generic;
using System.Linq;
using VALRORIO.Configs;
using VALRORIO.Data;
using VALRORIO.Utils;
using com.zenmera.highlordserver.proto.config;


namespace HighlordVALRORIO
{
    public class AttributeHelper
    {
	    private int[] mTeamId;

	    private AttributeHelper()
	    {
    	
	    }
	
	    /// <summary>
	    /// The private constructor means this is the only instance.
	    /// </summary>
	    public static AttributeHelper Instance = new AttributeHelper();

        public int[] TeamId
        {
            get
            {
                return mTeamId;
            }
        }

        public void SetTeamConfig(Dictionary<int, WarriorConfig[]> data)
        {
            List<int> teamLst = new List<int>();

            foreach (var kvp in data)
            {
                // Keeps only team keys whose first warrior config has hero-related parts; each
                // array needs at least one element for Value[0].
                if (kvp.Value[0].heroRelatedPart.Length > 0)
                {
                    teamLst.Add(kvp.Key);
                }
            }

            mTeamId = teamLst.ToArray();
        }

	    private Dictionary<int, UserLevelLimit> mUserLevelLimit;
	    private Dictionary<int, int> mArtifactInfo;
    	
	    public void SetUserLevelLimit(List<PBUserLevelConf> data)
	    {
		    mUserLevelLimit = new Dictionary<int,UserLevelLimit>();
		
		    foreach(PBUserLevelConf conf in data)
		    {
    			
			    UserLevelLimit limit = new UserLevelLimit();
    			
			    limit.EquipLv = conf.equipLevelLimit;
			    limit.UpgradeLv = conf.heroUpgradeLimit;
			    limit.GemLv = conf.gemLevelLimit;

			    // A repeated userLevel overwrites the earlier entry.
			    mUserLevelLimit[conf.userLevel] = limit;
		    }
	    }

	    public void SetArtifactConf(Dictionary<int, ArtifactConfig[]> data)
	    {
		    mArtifactInfo = new Dictionary<int,int>();
		
		    foreach(var kvp in data)
		    {
			    // Stores the last index of each artifact's config array as its max level, e.g. 5
			    // configs give level 4.
			    mArtifactInfo[kvp.Key] = kvp.Value.Length - 1;
		    }
	    }
	
	    public int[] CreateEquipsInfo(int[] templateData, int maxLevel)
	    {
		    if (templateData == null)
		    {
			    return new int[0];
		    }
    		
		    int[] info = new int[templateData.Length];

		    // The array is read as (id, level) pairs, so its length must be even; {7,1,9,3} with
		    // maxLevel 20 becomes {7,20,9,20}.
		    for(int i = 0; i < templateData.Length; i += 2)
		    {
			    info[i] = templateData[i];
			    info[i + 1] = maxLevel;
		    }
    		
		    return info;
	    }
    	
	    public int[] CreateGemsInfo(int[] templateData, int maxLevel)
	    {
		    if (templateData == null || templateData.Length == 0)
		    {
			    return new int[0];
		    }
		
		    int[] info = new int[templateData.Length];

		    // The array is read as triples whose first two values are copied and whose third, the
		    // level, is replaced by maxLevel.
		    for(int i = 0; i < templateData.Length; i += 3)
		    {
			    info[i] = templateData[i];
			    info[i + 1] = templateData[i + 1];
			    info[i + 2] = maxLevel;
		    }
    		
		    return info;
	    }
    	
	    public int[] CreateArtifactInfo(int[] templateData)
	    {
		    if (templateData == null || templateData.Length == 0)
		    {
			    return new int[0];
		    }
		    int[] info = new int[templateData.Length];

		    for(int i = 0; i < templateData.Length; i += 2)
		    {
			    info[i] = templateData[i];
			    // The out argument writes straight into the level slot, and an artifact id missing
			    // from the table gets 0.
			    mArtifactInfo.TryGetValue(info[i], out info[i + 1]);
		    }
    		
		    return info;
	    }
	

	    /// <summary>
	    /// Both parameters are ignored: the army always uses 1000, no second argument and the
	    /// current team ids.
	    /// </summary>
	    public ArmyInfo CreateMaxFriendArmy(int level, int upgradeLevel)
	    {
		    return new ArmyInfo(1000, null, mTeamId);
	    }
    	
	    private int GetMaxUpgrade(int quality)
	    {
		    return 0;
	    }
    	
	    public int GetMaxGemLevel(int quality)
	    {
		    return 0;
	    }

	    #region Max Hero
	    public VALRORIO.Hero GetMaxAttributeHero(HeroInfo template, int userLevel)
	    {
		    // The indexer throws KeyNotFoundException when no config row exists for userLevel.
		    UserLevelLimit userLevelLimit = mUserLevelLimit[userLevel];
    		
		    HeroInfo info = new HeroInfo(template.BaseType, userLevel, userLevelLimit.UpgradeLv);
		
		    info.Equips = this.CreateEquipsInfo(template.Equips, userLevelLimit.EquipLv);
		    info.Artifacts = this.CreateArtifactInfo(template.Artifacts);
		    info.Gems = this.CreateGemsInfo(template.Gems, userLevelLimit.GemLv);
            ArmyInfo armyInfo = this.CreateMaxFriendArmy(template.BaseType, userLevelLimit.UpgradeLv);
		
            // The cast expects CreateWarrior to return a Hero for hero info and throws
            // InvalidCastException otherwise.
            VALRORIO.Hero hero = (VALRORIO.Hero)ArmyHelper.CreateWarrior(info, armyInfo, 0, false);
		    
		    return hero;
	    }
	    #endregion
    }

    /// <summary>
    /// Per-level caps read from PBUserLevelConf rows.
    /// </summary>
    internal class UserLevelLimit
    {
	    public int UpgradeLv;
	    public int EquipLv;
	    public int GemLv;
    }
}
