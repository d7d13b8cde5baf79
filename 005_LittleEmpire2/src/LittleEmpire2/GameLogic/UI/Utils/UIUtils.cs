/*
 * Maps hero grades, item qualities and item ids to the sprite names, colors, labels and info
 * frames the UI shows for them, all through static members. Five shared atlases are stored by
 * SetAtlas and then read by SetIconFrame. SetIconFrame branches on the kind of id in a reward,
 * reads that item's config, and fills a frame, background, icon and labels through the quality
 * helpers. The grade helpers index parallel 14-entry tables whose tiers line up with
 * gradeThresholds, so a grade's color, frame, background and "+N" suffix agree.
 * OnIconClickShowTips follows the same id-kind dispatch to open a matching info frame, building
 * preview view objects with the Create helpers where needed.
 */
namespace LittleEmpire2.GameLogic.UI.Utils
{
    using com.zenmera.highlordserver.proto.view;
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.DataSystem.Extension;
    using LittleEmpire2.GameLogic.UI.LogicFrame;
    using UnityEngine;

    public class UIUtils
    {
        /// <summary>
        /// Atlases shared by every icon setup here; they stay null until SetAtlas runs, and
        /// SetIconFrame changes nothing while heroAtlas is null.
        /// </summary>
        public static UIAtlas commonAtlas;
        public static UIAtlas heroAtlas;
        public static UIAtlas equipAtlas;
        public static UIAtlas artifactAtlas;
        public static UIAtlas crusadeAtlas;

        /// <summary>
        /// Tier colors reused by gradeTextColors and GetQualityColor; channels are written as 0-255
        /// values divided by 255 because Color takes floats from 0 to 1.
        /// </summary>
        private static Color whiteColor = new Color(1.0f, 1.0f, 1.0f);
        private static Color greenColor = new Color(111.0f / 255.0f, 225.0f / 255.0f, 93.0f / 255.0f);
        private static Color blueColor = new Color(40.0f / 255.0f, 169.0f / 255.0f, 225.0f / 255.0f);
        private static Color purpleColor = new Color(188.0f / 255.0f, 43.0f / 255.0f, 1.0f);
        /// <summary>
        /// The grade tables are indexed by hero grade clamped to the last index 13: grade 0 is the
        /// white tier, 1-3 green, 4-7 blue, 8-12 purple, and 13 or above takes the last entry, the
        /// same bounds as gradeThresholds. Negative grades are not clamped, so callers pass 0 or
        /// more.
        /// </summary>
        private static Color[] gradeTextColors = new Color[] { whiteColor, greenColor, greenColor, greenColor, blueColor, blueColor, blueColor, blueColor, purpleColor, purpleColor, purpleColor, purpleColor, purpleColor, Color.cyan };
        private static string[] gradeFrameNames = new string[] { "panel_white", "panel_green", "panel_green", "panel_green", "panel_blue", "panel_blue", "panel_blue", "panel_blue", "panel_purple", "panel_purple", "panel_purple", "panel_purple", "panel_purple", "panel_purple" };
        /// <summary>
        /// Entries "null" are the literal text "null", not a null reference, so callers receive
        /// that string for positions without a decoration; each tier starts with such an entry, and
        /// GetFrameDecorationForEquip offsets into these tier starts.
        /// </summary>
        private static string[] gradeDecorationNames = new string[] { "null", "null", "icon_equiplv1", "icon_equiplv2", "null", "icon_equiplan1", "icon_equiplan2", "icon_equiplan3", "null", "icon_equipzi1", "icon_equipzi2", "icon_equipzi3", "icon_equipzi4", "null" };
        private static string[] gradeBackgroundNames = new string[] { "icon_baidi", "icon_lvdi", "icon_lvdi", "icon_lvdi", "icon_landi", "icon_landi", "icon_landi", "icon_landi", "icon_zidi", "icon_zidi", "icon_zidi", "icon_zidi", "icon_zidi", "icon_zidi" };

        public UIUtils()
        {
        }

        /// <summary>
        /// Same tier layout as the other grade tables, but the last entry is an empty string, so
        /// grade 13 or higher yields no card sprite name.
        /// </summary>
        private static string[] gradeCardNames = new string[] { "card_white", "card_green", "card_green", "card_green", "card_blue", "card_blue", "card_blue", "card_blue", "card_purple", "card_purple", "card_purple", "card_purple", "card_purple", string.Empty };
        /// <summary>
        /// Indexed by quality rather than grade: index 0 is the text "null", 1 white, 2 green, 3
        /// blue, and 4 or more purple, with values above 6 clamped to index 6.
        /// </summary>
        private static string[] qualityCardNames = new string[] { "null", "card_white", "card_green", "card_blue", "card_purple", "card_purple", "card_purple" };
        /// <summary>
        /// Lower grade bound of each tier, read by GetHeroGradePostfix; the int.MaxValue entry ends
        /// its search loop for any grade below int.MaxValue.
        /// </summary>
        private static int[] gradeThresholds = new int[] { 0, 1, 4, 8, 13, int.MaxValue };

        /// <summary>
        /// Calls made after heroAtlas becomes non-null are ignored, so the first call that supplies
        /// a hero atlas fixes all five atlases together.
        /// </summary>
        public static void SetAtlas(UIAtlas common, UIAtlas hero, UIAtlas equip, UIAtlas artifact, UIAtlas crusade)
        {
            if (heroAtlas == null)
            {
                commonAtlas = common;
                heroAtlas = hero;
                equipAtlas = equip;
                artifactAtlas = artifact;
                crusadeAtlas = crusade;
            }
        }

        /// <summary>
        /// Crops an artifact icon sprite to one cell of a 3 by 3 grid of 25-unit cells; index is
        /// 1-based, and 0 leaves the sprite unchanged.
        /// </summary>
        public static void ChangeArtifactIconByIndex(ref UISprite sprite, int index)
        {
            if (index == 0)
            {
                return;
            }

            int columns = 3;
            float cellSize = 25;
            // Converts to a 0-based cell; column and row come from integer division before
            // conversion to float. For example, index 3 gives cell 2, column 2, row 0 and offsets
            // (50, 0, 0, 50), while index 5 gives column 1, row 1 and (25, 25, 25, 25).
            index--;
            float column = index % columns;
            float row = index / columns;
            // Right and bottom count the cells after the chosen one on each axis; bottom uses
            // columns as the row count because the grid is square.
            float right = columns - 1 - column;
            float bottom = columns - 1 - row;
            sprite.ChangeUVRectOffset((int)(column * cellSize), (int)(row * cellSize), (int)(right * cellSize), (int)(bottom * cellSize));
        }

        /// <summary>
        /// Hero gids take the icon from the hero config looked up with a second argument of 0; any
        /// other gid goes to the avatar icon lookup.
        /// </summary>
        public static string GetUserIcon(int gid)
        {
            if (((GlobalType)gid).IsHero())
            {
                //获取icon
                var hero_conf = App.CurGame.ConfigManager.GetHeroConf(gid, 0);
                return hero_conf.icon;
            }
            else
            {
                return App.CurGame.ConfigManager.GetAvatarIconName(gid);
            }
        }

        //创建星级
        public static void CreateStarsByQuality(int quality, Transform parent, GameObject starPrefab, float spacing)
        {
            // Runs before any star is added, whatever the quality, so a quality outside 1-5 adds
            // no star after this call.
            Radical.DestroyChildren(parent);
            // A quality q from 1 to 3 lays out q + 1 stars, and 4 or 5 lays out five, centered on
            // 0 in 20-unit steps before spacing scales them. For example, quality 2 with spacing
            // 1.5 gives x = -30, 0, 30.
            switch (quality)
            {
                case 1:
                    AddStar(new Vector3(-10, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(10, 0, 0), parent, starPrefab, spacing);
                    break;
                case 2:
                    AddStar(new Vector3(-20, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(0, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(20, 0, 0), parent, starPrefab, spacing);
                    break;
                case 3:
                    AddStar(new Vector3(-30, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(-10, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(10, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(30, 0, 0), parent, starPrefab, spacing);
                    break;
                case 4:
                case 5:
                    AddStar(new Vector3(-40, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(-20, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(0, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(20, 0, 0), parent, starPrefab, spacing);
                    AddStar(new Vector3(40, 0, 0), parent, starPrefab, spacing);
                    break;
            }
        }

        //添加单个小星
        private static void AddStar(Vector3 position, Transform parent, GameObject prefab, float spacing)
        {
            var star = Object.Instantiate(prefab) as GameObject;
            // SetActive(true) makes the clone visible even when the prefab passed in is inactive.
            star.SetActive(true);
            // Assigning transform.parent keeps the world transform, so local scale is reset to one
            // after parenting; only x is multiplied by spacing, while y and z stay as given.
            star.transform.parent = parent;
            star.transform.localScale = Vector3.one;
            star.transform.localPosition = new Vector3(position.x * spacing, position.y, position.z);
        }


        //根据品质获取Color（白，绿，蓝，紫）
        public static Color GetQualityColor(int quality)
        {
            // Qualities outside 1-5, including 0, fall back to Color.white; 4 and 5 share purple.
            Color color = Color.white;
            switch (quality)
            {
                case 1:
                    color = whiteColor;
                    break;

                case 2:
                    color = greenColor;
                    break;

                case 3:
                    color = blueColor;
                    break;

                case 4:
                case 5:
                    color = purpleColor;
                    break;
            }

            return color;
        }


        //根据品质获取品质边框。
        public static string GetSpriteNameByQuality(int quality)
        {
            // Quality 4 and above all map to the purple panel, while 0 and negative values return
            // an empty sprite name.
            if (quality == 1)
            {
                return "panel_white";
            }
            else if (quality == 2)
            {
                return "panel_green";
            }
            else if (quality == 3)
            {
                return "panel_blue";
            }
            else if (quality >= 4)
            {
                return "panel_purple";
            }

            return string.Empty;
        }

        //根据grade获取Color（白，绿，蓝，紫）
        public static Color GetTextColorByHeroGrade(int grade)
        {
            // Grade 13 and above clamp to the last entry, which is cyan.
            return gradeTextColors[Mathf.Min(grade, gradeTextColors.Length - 1)];
        }

        //根据等级获取头像框
        public static string GetSpriteFrameNameByHeroGrade(int grade)
        {
            // Grades 8 and above all return the purple panel, because the last table entry is
            // purple as well.
            return gradeFrameNames[Mathf.Min(grade, gradeFrameNames.Length - 1)];
        }

        //根据grade获取HeadFrameDecoration（例如绿盾等等）
        public static string GetFrameDecorationByHeroGrade(int grade)
        {
            // Returns the text "null" for grades 0, 1, 4, 8 and 13 or more, so callers get that
            // string rather than a missing value.
            return gradeDecorationNames[Mathf.Min(grade, gradeDecorationNames.Length - 1)];
        }

        //根据type和quality 获取对应的border ，+4获取对应的PictureFrameDecoration(例如绿盾等等)
        public static string GetFrameDecorationForEquip(int type, int quality)
        {
            // Type selects the start of a tier in gradeDecorationNames (1 → 0, 2 → 1, 3 → 4, 4 →
            // 8, any other type 0), and quality steps within it. For example, type 3 with quality
            // 2 gives index 6, "icon_equiplan2", and type 4 with quality 9 clamps from 17 to 13,
            // "null".
            var index = 0;
            switch (type)
            {
                case 1:
                    index = 0;
                    break;
                case 2:
                    index = 1;
                    break;
                case 3:
                    index = 4;
                    break;
                case 4:
                    index = 8;
                    break;
                default:
                    break;
            }

            index += quality;
            return gradeDecorationNames[Mathf.Min(index, gradeDecorationNames.Length - 1)];
        }

        //根据品质获取等级颜色
        public static Color GetLvQualityColor(int quality)
        {
            // Uses its own palette, separate from the shared tier colors; 0 and 1 are white, and
            // any value outside 0-5 also falls back to white.
            var color = Color.white;
            switch (quality)
            {
                case 0:
                case 1:
                    color = new Color(1.0f, 1.0f, 1.0f);
                    break;

                case 2:
                    color = new Color(87.0f / 255.0f, 184.0f / 255.0f, 0);
                    break;

                case 3:
                    color = new Color(16.0f / 255.0f, 89.0f / 255.0f, 153.0f / 255.0f);
                    break;

                case 4:
                case 5:
                    color = new Color(183.0f / 255.0f, 0, 224.0f / 255.0f);
                    break;
            }

            return color;
        }

        //跳转到充值页面
        public static void ShowBuyDiamondFrame()
        {
            // The top-up frame opens only while the server offers the store's top-ups (hasMojoConf).
            // Otherwise a localized toast is shown.
            if (DataSysUser.IsActiveStoreSubscription)
            {
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.BUY_DIAMOND_FRAME);
            }
            else
            {
                // "text_1113" is a key resolved through the multilanguage table, so the toast text
                // follows the current language.
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1113"));
            }
        }

        //根据grade获取头像背景
        public static string GetSpriteBackgroundNameByHeroGrade(int grade)
        {
            // Grades 8 and above share the purple background.
            return gradeBackgroundNames[Mathf.Min(grade, gradeBackgroundNames.Length - 1)];
        }

        //根据品质获取物品icon背景
        public static string GetBackgroundNameByQuality(int quality)
        {
            // Qualities outside 1-5 return an empty sprite name.
            var name = string.Empty;
            switch (quality)
            {
                case 1:
                    name = "icon_baidi";
                    break;

                case 2:
                    name = "icon_lvdi";
                    break;

                case 3:
                    name = "icon_landi";
                    break;

                case 4:
                case 5:
                    name = "icon_zidi";
                    break;
            }

            return name;
        }

        //根据grade获取卡片边框
        public static string GetSpriteCardNameByHeroGrade(int grade)
        {
            // Grade 13 or higher returns an empty string from the last table entry.
            return gradeCardNames[Mathf.Min(grade, gradeCardNames.Length - 1)];
        }

        //根据quality 获取块状典籍头像边框（例如绿框，蓝框等等）
        public static string GetSpriteCardNameByQuality(int quality)
        {
            // Quality 0 returns the text "null", and values above 6 clamp to index 6.
            return qualityCardNames[Mathf.Min(quality, qualityCardNames.Length - 1)];
        }

        //根据gid 创建宝物
        public static PBViewHeroArtifact CreateArtifactByGid(int gid, int level)
        {
            // Only gid and level are set; every other field keeps the PBViewHeroArtifact default.
            return new PBViewHeroArtifact
            {
                gid = gid,
                level = level
            };
        }

        //根据英雄grade获取英雄文本尾缀
        public static string GetHeroGradePostfix(int grade)
        {
            // Walks stages until the next threshold exceeds the grade, then reports how far the
            // grade sits above its tier's start. For example, grade 6 passes 1 and 4, stops before
            // 8 with stage 3, and gives 6 - 4 = 2, " +2"; grades 0, 1, 4, 8 and 13 give an empty
            // suffix.
            var stage = 1;
            // Stage starts at 1 so that gradeThresholds[stage - 1] is always a valid lower bound
            // after the loop.
            for (; grade >= gradeThresholds[stage]; ++stage)
            {
            }

            var plus = grade - gradeThresholds[stage - 1];
            string postfix;
            if (plus == 0)
            {
                postfix = string.Empty;
            }
            else
            {
                postfix = " +" + plus;
            }

            return postfix;
        }

        //根据英雄名及当前英雄grade(0-12)，返回相对应的英雄文本
        public static string GetHeroNameWithGrade(string heroName, int grade)
        {
            // For example, a hero at grade 10 lies in the 8-12 tier and gets its name followed by
            // " +2".
            return heroName + GetHeroGradePostfix(grade);
        }

        //根据soul gid 创建 英雄 viewHero 
        public static PBViewHero CreatePBViewHeroBySoulGid(int soulGid)
        {
            // The soul gid is resolved to the hero it recruits, and that hero is built as a fresh
            // level-0 view.
            var soulConf = App.CurGame.ConfigManager.GetSoulConf(soulGid);
            return CreatePBViewHeroByHeroGid(soulConf.recruitHeroId);
        }

        //根据英雄gid 创建 viewHero
        public static PBViewHero CreatePBViewHeroByHeroGid(int heroGid)
        {
            // Builds a level-0 view with four fixed skill gids; skill 1 starts at level 0 and
            // skills 2-4 at level -1.
            return new PBViewHero
            {
                level = 0,
                gid = heroGid,
                skill1Gid = 40000005,
                skill2Gid = 40000006,
                skill3Gid = 40000007,
                skill4Gid = 40000008,
                skill1Level = 0,
                skill2Level = -1,
                skill3Level = -1,
                skill4Level = -1
            };
        }

        //根据装备gid 创建 viewEquip
        private static PBViewEquip CreatePBViewEquipByGid(int equipGid)
        {
            // For a gemSlot count n from 0 to 3, slots below n keep their default value and slots
            // n to 3 are set to -1. For example, gemSlot 2 leaves slot0 and slot1 as they are and
            // sets slot2 and slot3. Any other gemSlot value sets none, and slots 4 and 5 are never
            // set here.
            var equipConf = App.CurGame.ConfigManager.GetEquipConf(equipGid);
            var viewEquip = new PBViewEquip();
            viewEquip.gid = equipGid;
            viewEquip.level = 0;
            if (equipConf.gemSlot == 0)
            {
                viewEquip.slot0Gid = -1;
                viewEquip.slot1Gid = -1;
                viewEquip.slot2Gid = -1;
                viewEquip.slot3Gid = -1;
            }
            else if (equipConf.gemSlot == 1)
            {
                viewEquip.slot1Gid = -1;
                viewEquip.slot2Gid = -1;
                viewEquip.slot3Gid = -1;
            }
            else if (equipConf.gemSlot == 2)
            {
                viewEquip.slot2Gid = -1;
                viewEquip.slot3Gid = -1;
            }
            else if (equipConf.gemSlot == 3)
            {
                viewEquip.slot3Gid = -1;
            }

            return viewEquip;
        }

        #region 获取装备是否可以升级

        //获取装备是否可以升级
        public static int GetEquipState(PBViewEquip equip)
        {
            // Returns 2 when every gem slot is filled, 1 when at least one empty slot's configured
            // gem is owned and allowed at the equip's level, and 0 otherwise.
            var equipConf = App.CurGame.ConfigManager.GetEquipConf(equip.gid);
            var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            var filled = 0;
            var available = 0;
            // Only the first gemSlot slots are checked, each against the material gid at the same
            // index in materialList, so materialList needs at least gemSlot entries. With gemSlot
            // 0 the loop is skipped, filled equals gemSlot, and the result is 2.
            for (int slot = 0; slot < equipConf.gemSlot; slot++)
            {
                var gemGid = equipConf.materialList[slot];

                // A slot counts as filled only when its gid is positive, so 0 and -1 both count as
                // empty.
                if (((slot == 0 && equip.slot0Gid > 0)
                     || (slot == 1 && equip.slot1Gid > 0)
                     || (slot == 2 && equip.slot2Gid > 0)
                     || (slot == 3 && equip.slot3Gid > 0)
                     || (slot == 4 && equip.slot4Gid > 0) || (slot == 5 && equip.slot5Gid > 0)))
                {
                    filled++;
                }
                else
                {
                    var gemConf = App.CurGame.ConfigManager.GetGemConf(gemGid);
                    // Ownership is tested only by finding the gem gid in the user's gem list, not
                    // by amount. For example, an empty slot whose gem needs equipLevel 5 counts
                    // only when equip.level is 5 or more.
                    var index = user.MainUser.gem.FindIndex(gem => gem.gid == gemGid);
                    if (index != -1 && gemConf.equipLevel <= equip.level)
                    {
                        available++;
                    }
                }
            }

            // For example, with gemSlot 3, two filled slots and one empty slot whose gem is owned
            // and allowed, filled is 2, so the result is 1; without that gem it is 0.
            if (filled == equipConf.gemSlot)
            {
                return 2;
            }

            if (available > 0)
            {
                return 1;
            }

            return 0;
        }

        #endregion

        #region 根据itemData.type，创建viewGem/viewEquip/viewHero

        //显示装备信息
        private static void ShowEquipTipsDialog(int gid)
        {
            // Equip fragments are resolved to the equip gid they point to, so the dialog shows the
            // full item.
            if (((GlobalType)gid).IsEquipFragment())
            {
                var fragmentConf = App.CurGame.ConfigManager.GetEquipFragmentConf(gid);
                gid = fragmentConf.equipGid;
            }

            // The view comes from config at level 0, with slot values set by
            // CreatePBViewEquipByGid.
            var viewEquip = CreatePBViewEquipByGid(gid);
            // The static fields are set before Active so the frame can read them when it
            // opens.
            EquipInformationFrame.OpenMode = EquipInformationFrame.OpenAsPreview;
            EquipInformationFrame.mEquip = viewEquip;
            var frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_INFORMATION_FRAME) as EquipInformationFrame;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_INFORMATION_FRAME);
        }

        #endregion

        #region 很多地方重复的代码，整理到这里。

        //根据英雄的gid获取英雄精炼道具数量
        public static int GetHeroAdvItemCount(int gid)
        {
            // Ids of any other kind return 0. Equips and artifacts go through DataSysUser helpers,
            // and items go through DataSysItem.GetItemCount.
            var count = 0;
            var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            if (((GlobalType)gid).IsEquip())
            {
                count = user.GetHeroAdvCanUseEquip(gid);
            }
            else if (((GlobalType)gid).IsArtifact())
            {
                count = user.GetHeroAdvCanUseArt(gid);
            }
            else if (((GlobalType)gid).IsItem())
            {
                var itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                count = itemSys.GetItemCount(gid);
            }

            return count;
        }

        //根据type获取减员兵种类型的icon
        public static string GetHeroTypeIcon(int type)
        {
            // Types 1-6 map to an icon sprite name; any other type returns an empty string.
            var icon = string.Empty;
            switch (type)
            {
                case 1:
                    icon = "icon_sinker";
                    break;

                case 2:
                    icon = "icon_dagger";
                    break;

                case 3:
                    icon = "icon_shield";
                    break;

                case 4:
                    icon = "icon_rod";
                    break;

                case 5:
                    icon = "icon_quarterstaff";
                    break;

                case 6:
                    icon = "icon_arrow01";
                    break;
            }

            return icon;
        }

        public static string GetHeroTypeText(int type)
        {
            // Returns a multilanguage key, not display text, so callers resolve it through
            // App.Multilanguage; types outside 1-6 give an empty key.
            var textKey = string.Empty;
            switch (type)
            {
                case 1:
                    textKey = "text_1073";
                    break;

                case 2:
                    textKey = "text_1074";
                    break;

                case 3:
                    textKey = "text_1075";
                    break;

                case 4:
                    textKey = "text_1076";
                    break;

                case 5:
                    textKey = "text_1077";
                    break;

                case 6:
                    textKey = "text_1078";
                    break;
            }

            return textKey;
        }

        //点击图标显示物品信息
        public static void OnIconClickShowTips(int itemGid, int level = 0, bool readOnly = false)
        {
            // The checks run in order, so an id is handled by the first kind it matches.
            if (((GlobalType)itemGid).IsHeroSoul())
            {
                ItemInteractionUIFrame.m_Instance.ShowItemInteractionUIFrame(itemGid, level, readOnly);
            }
            else if (((GlobalType)itemGid).IsHero())
            {
            }
            else if (((GlobalType)itemGid).IsArtifact())
            {
                var artifact = CreateArtifactByGid(itemGid, level);
                // The artifact's configured type picks the frame: 3 opens the artifact info frame
                // as a preview, 2 the material frame, and 1 the interaction frame with level fixed
                // at 0. Any other value opens nothing.
                switch (PBViewHeroArtifactExtension.GetConfType(artifact))
                {
                    case 3:
                        // Here the frame is activated first and its fields are assigned afterwards
                        // on the instance, unlike ShowEquipTipsDialog, which sets static fields
                        // before Active.
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_INFO_FRAME);
                        var frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_INFO_FRAME) as ArtifactInfoFrame;
                        frame.artifact = artifact;
                        frame.isRich = false;
                        frame.isPreview = true;
                        break;

                    case 2:
                        ArtifactMaterialInfoFrame.ShowFrame(artifact, readOnly);
                        break;

                    case 1:
                        ItemInteractionUIFrame.m_Instance.ShowItemInteractionUIFrame(itemGid, 0, readOnly);
                        break;
                }
            }
            else if (((GlobalType)itemGid).IsArtifactFragment())
            {
                var fragmentConf = App.CurGame.ConfigManager.GetArtifactFragmentConf(itemGid);
                // A fragment whose target is a scroll shows the interaction frame; otherwise the
                // target artifact is shown at level 0 in the info frame as a preview.
                var target = (GlobalType)fragmentConf.synthesisArtifactGid;
                if (target.IsScroll())
                {
                    ItemInteractionUIFrame.m_Instance.ShowItemInteractionUIFrame(itemGid, level, readOnly);
                }
                else
                {
                    var targetArtifact = CreateArtifactByGid((int)target, 0);
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_INFO_FRAME);
                    var infoFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_INFO_FRAME) as ArtifactInfoFrame;
                    infoFrame.artifact = targetArtifact;
                    infoFrame.isRich = false;
                    infoFrame.isPreview = true;
                }
            }
            else if (((GlobalType)itemGid).IsEquip() || ((GlobalType)itemGid).IsEquipFragment())
            {
                ShowEquipTipsDialog(itemGid);
            }
            else if (((GlobalType)itemGid).IsGem() || ((GlobalType)itemGid).IsGemFragment() || ((GlobalType)itemGid).IsItem()
                     || ((GlobalType)itemGid).IsArtifactFragment() || ((GlobalType)itemGid).IsCursadeBuff() || ((GlobalType)itemGid).IsScroll())
            {
                // Gems, gem fragments, items, crusade buffs and scrolls all use the shared
                // interaction frame with the given level and readOnly.
                ItemInteractionUIFrame.m_Instance.ShowItemInteractionUIFrame(itemGid, level, readOnly);
            }
            else
            {
                Logger.Log("Unsupported item to show info panel.");
            }

            // Logged for every id, including unsupported ones.
            Logger.Log("\t\tItemGid = " + itemGid + "  level:" + level);
        }

        /// <summary>
        /// Fills one reward slot from the config of the item whose gid is reward.type; all marks
        /// are hidden first, and only the branch that matches shows its mark again.
        /// </summary>
        public static void SetIconFrame(PBViewReward reward, UISprite frame, UISprite background, UISprite icon, UILabel nameLabel, UILabel countLabel, UILabel descLabel = null, GameObject artifactMark = null, GameObject fragmentMark = null, GameObject soulMark = null)
        {
            // Without atlases nothing is changed, so a call before SetAtlas leaves the widgets as
            // they were.
            if (heroAtlas == null)
            {
                return;
            }

            if (artifactMark != null)
            {
                artifactMark.SetActive(false);
            }

            if (fragmentMark != null)
            {
                fragmentMark.SetActive(false);
            }

            if (soulMark != null)
            {
                soulMark.SetActive(false);
            }

            // Frame and background always use the common atlas; the icon atlas is chosen per kind
            // below.
            frame.atlas = commonAtlas;
            background.atlas = commonAtlas;
            var name = string.Empty;
            var desc = string.Empty;
            // Each branch sets frame and background through the quality helpers; equip and gem
            // fragments take quality and icon from the item they point to.
            if (((GlobalType)reward.type).IsEquip())
            {
                var equipConf = App.CurGame.ConfigManager.GetEquipConf(reward.type);
                frame.spriteName = GetSpriteNameByQuality(equipConf.quality);
                background.spriteName = GetBackgroundNameByQuality(equipConf.quality);
                icon.spriteName = equipConf.icon;
                icon.atlas = equipAtlas;
                name = App.Multilanguage.GetMutiText(equipConf.nameId);
                desc = App.Multilanguage.GetMutiText(equipConf.information);
            }
            else if (((GlobalType)reward.type).IsEquipFragment())
            {
                var equipFragmentConf = App.CurGame.ConfigManager.GetEquipFragmentConf(reward.type);
                var fragmentEquipConf = App.CurGame.ConfigManager.GetEquipConf(equipFragmentConf.equipGid);
                frame.spriteName = GetSpriteNameByQuality(fragmentEquipConf.quality);
                background.spriteName = GetBackgroundNameByQuality(fragmentEquipConf.quality);
                icon.spriteName = fragmentEquipConf.icon;
                icon.atlas = equipAtlas;
                name = App.Multilanguage.GetMutiText(equipFragmentConf.nameId);
                desc = App.Multilanguage.GetMutiText(equipFragmentConf.info);
                if (fragmentMark != null)
                {
                    fragmentMark.SetActive(true);
                }
            }
            else if (((GlobalType)reward.type).IsGem())
            {
                var gemConf = App.CurGame.ConfigManager.GetGemConf(reward.type);
                frame.spriteName = GetSpriteNameByQuality(gemConf.quality);
                background.spriteName = GetBackgroundNameByQuality(gemConf.quality);
                icon.spriteName = gemConf.icon;
                icon.atlas = equipAtlas;
                name = App.Multilanguage.GetMutiText(gemConf.nameId);
                desc = App.Multilanguage.GetMutiText(gemConf.description);
            }
            else if (((GlobalType)reward.type).IsGemFragment())
            {
                var gemFragmentConf = App.CurGame.ConfigManager.GetGemFragmentConf(reward.type);
                var fragmentGemConf = App.CurGame.ConfigManager.GetGemConf(gemFragmentConf.gemGid);
                frame.spriteName = GetSpriteNameByQuality(fragmentGemConf.quality);
                background.spriteName = GetBackgroundNameByQuality(fragmentGemConf.quality);
                icon.spriteName = fragmentGemConf.icon;
                icon.atlas = equipAtlas;
                name = App.Multilanguage.GetMutiText(fragmentGemConf.nameId);
                desc = App.Multilanguage.GetMutiText(fragmentGemConf.description);
                if (fragmentMark != null)
                {
                    fragmentMark.SetActive(true);
                }
            }
            else if (((GlobalType)reward.type).IsItem())
            {
                var itemConf = App.CurGame.ConfigManager.GetItemConf(reward.type);
                frame.spriteName = GetSpriteNameByQuality(itemConf.quality);
                background.spriteName = GetBackgroundNameByQuality(itemConf.quality);
                icon.spriteName = itemConf.icon;
                icon.atlas = commonAtlas;
                name = App.Multilanguage.GetMutiText(itemConf.nameId);
                desc = App.Multilanguage.GetMutiText(itemConf.descId);
            }
            else if (((GlobalType)reward.type).IsHeroSoul())
            {
                var soulConf = App.CurGame.ConfigManager.GetSoulConf(reward.type);
                var soulHeroConf = App.CurGame.ConfigManager.GetHeroConf(soulConf.recruitHeroId, 0);
                frame.spriteName = GetSpriteNameByQuality(soulHeroConf.hero.quality);
                background.spriteName = GetBackgroundNameByQuality(soulHeroConf.hero.quality);
                icon.spriteName = soulHeroConf.icon;
                icon.atlas = heroAtlas;
                name = App.Multilanguage.GetMutiText(soulConf.nameId);
                desc = App.Multilanguage.GetMutiText(soulConf.desc);
                if (soulMark != null)
                {
                    soulMark.SetActive(true);
                }
            }
            else if (((GlobalType)reward.type).IsHero())
            {
                var heroConf = App.CurGame.ConfigManager.GetHeroConf(reward.type, 0);
                frame.spriteName = GetSpriteNameByQuality(heroConf.hero.quality);
                background.spriteName = GetBackgroundNameByQuality(heroConf.hero.quality);
                icon.spriteName = heroConf.icon;
                icon.atlas = heroAtlas;
                name = App.Multilanguage.GetMutiText(heroConf.nameId);
                desc = App.Multilanguage.GetMutiText(heroConf.hero.descId);
            }
            else if (((GlobalType)reward.type).IsSoldier())
            {
                var warriorConf = App.CurGame.ConfigManager.GetWarriorConf(reward.type, 0);
                // Soldiers use the fixed quality 2 and set no description, so descLabel is cleared
                // to empty.
                frame.spriteName = GetSpriteNameByQuality(2);
                background.spriteName = GetBackgroundNameByQuality(2);
                icon.spriteName = warriorConf.icon;
                icon.atlas = heroAtlas;
                name = App.Multilanguage.GetMutiText(warriorConf.nameId);
            }
            else if (((GlobalType)reward.type).IsArtifact())
            {
                var artifactConf = App.CurGame.ConfigManager.GetArtifactConf(reward.type);
                frame.spriteName = GetSpriteNameByQuality(artifactConf.quality);
                background.spriteName = GetBackgroundNameByQuality(artifactConf.quality);
                icon.spriteName = artifactConf.icon;
                icon.atlas = artifactAtlas;
                name = App.Multilanguage.GetMutiText(artifactConf.nameId);
                desc = App.Multilanguage.GetMutiText(artifactConf.info);
                if (artifactMark != null)
                {
                    artifactMark.SetActive(true);
                }
            }
            else if (((GlobalType)reward.type).IsScroll())
            {
                var scrollConf = App.CurGame.ConfigManager.GetScrollConf(reward.type);
                frame.spriteName = GetSpriteNameByQuality(scrollConf.quality);
                background.spriteName = GetBackgroundNameByQuality(scrollConf.quality);
                icon.spriteName = scrollConf.icon;
                icon.atlas = artifactAtlas;
                name = App.Multilanguage.GetMutiText(scrollConf.nameId);
                desc = App.Multilanguage.GetMutiText(scrollConf.info);
            }
            else if (((GlobalType)reward.type).IsArtifactFragment())
            {
                var artifactFragmentConf = App.CurGame.ConfigManager.GetArtifactFragmentConf(reward.type);
                var quality = 0;
                // Quality comes from the scroll or artifact the fragment points to; the fragment
                // mark is shown only for artifact targets, while the artifact mark is shown in
                // both cases.
                if (((GlobalType)artifactFragmentConf.synthesisArtifactGid).IsScroll())
                {
                    var targetScrollConf = App.CurGame.ConfigManager.GetScrollConf(artifactFragmentConf.synthesisArtifactGid);
                    quality = targetScrollConf.quality;
                }
                else
                {
                    var targetArtifactConf = App.CurGame.ConfigManager.GetArtifactConf(artifactFragmentConf.synthesisArtifactGid);
                    quality = targetArtifactConf.quality;
                    if (fragmentMark != null)
                    {
                        fragmentMark.SetActive(true);
                    }
                }

                frame.spriteName = GetSpriteNameByQuality(quality);
                background.spriteName = GetBackgroundNameByQuality(quality);
                icon.spriteName = artifactFragmentConf.icon;
                icon.atlas = artifactAtlas;
                name = App.Multilanguage.GetMutiText(artifactFragmentConf.nameId);
                // Crops the fragment icon to the grid cell given by cutId; for example, cutId 5
                // selects the center cell, and 0 keeps the whole sprite.
                ChangeArtifactIconByIndex(ref icon, artifactFragmentConf.cutId);
                desc = App.Multilanguage.GetMutiText(artifactFragmentConf.desc);
                if (artifactMark != null)
                {
                    artifactMark.SetActive(true);
                }
            }
            else if (((GlobalType)reward.type).IsCursadeBuff())
            {
                var bonusConf = App.CurGame.ConfigManager.GetCrusadeBonusConf(reward.type);
                frame.spriteName = GetSpriteNameByQuality(bonusConf.quality);
                background.spriteName = GetBackgroundNameByQuality(bonusConf.quality);
                icon.spriteName = bonusConf.icon;
                icon.atlas = crusadeAtlas;
                name = App.Multilanguage.GetMutiText(bonusConf.nameId);
                desc = App.Multilanguage.GetMutiText(bonusConf.descriptionId);
            }
            else if (reward.type == 98000002 || reward.type == 98000003)
            {
                // These two fixed ids use quality 4 and the "icon_mojo" sprite, and 98000001 below
                // uses quality 2 and "icon_gold"; neither sets a description.
                frame.spriteName = GetSpriteNameByQuality(4);
                background.spriteName = GetBackgroundNameByQuality(4);
                icon.spriteName = "icon_mojo";
                icon.atlas = commonAtlas;
                name = App.Multilanguage.GetMutiText("text_685");
            }
            else if (reward.type == 98000001)
            {
                frame.spriteName = GetSpriteNameByQuality(2);
                background.spriteName = GetBackgroundNameByQuality(2);
                icon.spriteName = "icon_gold";
                icon.atlas = commonAtlas;
                name = App.Multilanguage.GetMutiText("text_475");
            }
            else
            {
                // For an unsupported id, the sprites keep whatever they showed before, while name
                // and description stay empty and clear their labels.
                Logger.Log("Unsupported Item Gid: " + reward.type);
            }

            if (nameLabel != null)
            {
                nameLabel.text = name;
            }

            if (descLabel != null)
            {
                descLabel.text = desc;
            }

            if (countLabel != null)
            {
                // A count of 0 or 1 shows no number; for example, a count of 3 shows "3".
                if (reward.count > 1)
                {
                    countLabel.text = reward.count.ToString();
                }
                else
                {
                    countLabel.text = string.Empty;
                }
            }
        }

        #endregion
    }
}
