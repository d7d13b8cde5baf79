/*
 * Draws the altar slots from HeroAltarFrame's shared selection dictionaries and fills them. Awake
 * wires all six slots and the reset slot to click handlers. Start hides the close buttons and
 * stops the particle effects, so PlayEffect and PlayFengXianEffect need Start to have run first.
 * ManualSelectedAltar repaints the slots from whatever the dictionaries hold. AutoSelectAltar
 * instead clears both dictionaries and refills up to six slots from the low-quality heroes and
 * fragments that GetAutoSelectedList picks and sorts. The reset slot is drawn apart from the
 * others, by SetResetHero and ClearResetHero.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;

/// <summary>
/// Altar screen: six sacrifice slots, each holding a hero or a stack of soul fragments, plus one
/// slot for the hero to reset. Slot state lives in HeroAltarFrame's alreadyPutinedPbViewIDictionray and
/// selectNumberPutin, keyed by slot index 0 to 5.
/// </summary>
public class HeroAltarFrameWrapper : MonoBehaviour {
    public UILabel LabelResetCost;
    public GameObject GOHero0;
    public GameObject GOHero1;
    public GameObject GOHero2;
    public GameObject GOHero3;
    public GameObject GOHero4;
    public GameObject GOHero5;
    public GameObject GOHeroReset;
    /// <summary>
    /// Root whose child particle systems Start stops and PlayEffect restarts; effectXianJi plays
    /// the same role for PlayFengXianEffect.
    /// </summary>
    public GameObject effect;
    public GameObject effectXianJi;
    /// <summary>
    /// 关闭按钮，按顺序
    /// </summary>
    public GameObject[] closeButtons;
    /// <summary>
    /// Slot count. ResetSacrificeUI and AutoSelectAltar index heroObjs from 0 to MAX_NUM-1, so
    /// Awake must add exactly this many objects.
    /// </summary>
    const int MAX_NUM = 6;

    /// <summary>
    /// Position i in this list is slot key i in the selection dictionaries and in closeButtons.
    /// </summary>
    private List<GameObject> heroObjs = new List<GameObject>();

    /// <summary>
    /// The order of the Adds fixes the slot numbering. All six slots share OnIconClick, which does
    /// not look at which object was clicked.
    /// </summary>
    void Awake() {
        heroObjs.Add(GOHero0);
        heroObjs.Add(GOHero1);
        heroObjs.Add(GOHero2);
        heroObjs.Add(GOHero3);
        heroObjs.Add(GOHero4);
        heroObjs.Add(GOHero5);
        heroObjs.ForEach(v => UIEventListener.Get(v).onClick = OnIconClick);
        UIEventListener.Get(GOHeroReset).onClick = OnResetIconClick;
    }

    /// <summary>
    /// Filled in Start; until then these arrays are null.
    /// </summary>
    ParticleSystem[] effectps;
    ParticleSystem[] effectXianJips;

    // Use this for initialization
    void Start() {
        // Every close button starts hidden, because an empty slot has nothing to remove.
        for (int i = 0; i < closeButtons.Length; i++) {
            closeButtons[i].SetActive(false);
        }
        effectps = effect.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < effectps.Length; i++) {
            // Stopping them keeps the effects from playing when the screen opens; they run only
            // when PlayEffect is called.
            effectps[i].Stop();
        }

        effectXianJips = effectXianJi.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < effectXianJips.Length; i++) {
            effectXianJips[i].Stop();
        }
    }

    /// <summary>
    /// 快速关闭一个圣坛中已选择的英雄
    /// </summary>
    /// <param name="index"></param>
    private void QuickCloseHero(int index) {
        // Both dictionaries must lose the key together, because ManualSelectedAltar reads
        // selectNumberPutin for every key left in alreadyPutinedPbViewIDictionray.
        HeroAltarFrame.Instance.alreadyPutinedPbViewIDictionray.Remove(index);
        HeroAltarFrame.Instance.selectNumberPutin.Remove(index);
        // Repaints all slots, so the removed slot returns to its empty look.
        ManualSelectedAltar();
    }

    /// <summary>
    /// 点击选择的重置英雄
    /// </summary>
    /// <param name="go"></param>
    private void OnResetIconClick(GameObject go) {
        // The chooser opens in reset mode only when HasSatisfyResetHero passes; otherwise the
        // player gets a toast and nothing opens.
        if (HeroChooseFrame.Instance.HasSatisfyResetHero()) {
            HeroChooseFrame.Instance.heroChooseType = HeroChooseFrame.ResetType;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_CHOOSE_FRAME);
        }
        else {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_749"));
        }
    }

    /// <summary>
    /// 选择祭坛中的英雄
    /// </summary>
    /// <param name="go"></param>
    private void OnIconClick(GameObject go) {
        var heroList = HeroAltarFrame.Instance.GetAltarHeroList();
        var soulList = HeroAltarFrame.Instance.GetAltarSoulList();

        // The choose frame opens only if at least one hero or soul qualifies for the altar;
        // otherwise the same toast as AutoSelectAltar's empty case is shown.
        if (heroList.Count == 0 && soulList.Count == 0) {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_750"));
        }
        else {
            HeroAltarChooseFrame.Instance.ShowFrame();
        }
    }

    private void ShowMysteryShop() {
		LaterShowMysteryShop();
    }
	
    private void LaterShowMysteryShop() {
        MysteryShopFrame.Instance.fromGotoMysteryShop = false;
        MysteryShopFrame.Instance.ShowMysteryShopFrame();
    }

    #region 初始化UI相关

    private void SetFrameIconVisible(GameObject go, bool visible) {
        // Each slot object must have children named spriteFrameIcon and spritePlus; FindChild
        // gives null otherwise, and SetActive then throws.
        go.transform.FindChild("spriteFrameIcon").gameObject.SetActive(visible);
    }

    private void SetPlusIconVisible(GameObject go, bool visible) {
        go.transform.FindChild("spritePlus").gameObject.SetActive(visible);
    }

    /// <summary>
    /// 设置每个位置上的选择的英雄或灵魂
    /// </summary>
    /// <param name="index"></param>
    /// <param name="ie"></param>
    /// <param name="soulNum">灵魂英雄表示碎片的数量，非灵魂英雄一般为1</param>
    private void SetSingleItem(int index, IExtensible ie, int soulNum) {
        // Marks the slot as filled by showing its close button and frame and hiding its plus sign,
        // then draws the entry through LotteryItem using the gid as the reward type.
        closeButtons[index].SetActive(true);
        GameObject go = heroObjs[index];
        SetPlusIconVisible(go, false);
        SetFrameIconVisible(go, true);

        var
        item = go.GetComponent<LotteryItem>();
        PBViewReward reward = new PBViewReward();
        if (ie is PBViewHero) {
            reward.type = (ie as PBViewHero).gid;
        }
        else if (ie is PBViewSoulFragment) {
            reward.type = (ie as PBViewSoulFragment).gid;
            // Only fragments carry a count; for a hero the reward count keeps its default value.
            reward.count = soulNum;
        }
        item.RefreshRewardItem(reward);

        // This runs after RefreshRewardItem, so the NumText written here replaces any text the
        // refresh set. For example, a fragment with soulNum 10 shows "10" with the soul flag on,
        // while a hero shows no number.
        if (ie is PBViewSoulFragment) {
            item.IconSoulFlag.gameObject.SetActive(true);
            item.NumText.text = soulNum.ToString();
        }
        else if (ie is PBViewHero) {
            item.NumText.text = string.Empty;
        }
    }

    void PlayEffect() {
        for (int i = 0; i < effectps.Length; i++) {
            // Simulate(0) rewinds each system to its start, so a repeated call replays the effect
            // from the beginning.
            effectps[i].Simulate(0);
            effectps[i].Play();
        }
    }

    void PlayFengXianEffect() {
        for (int i = 0; i < effectXianJips.Length; i++) {
            effectXianJips[i].Simulate(0);
            effectXianJips[i].Play();
        }
    }

    /// <summary>
    /// A null hero shows "0". Otherwise the label shows HeroAltarFrame's GetResetCost, which is not
    /// passed the hero.
    /// </summary>
    void SetResetCost(PBViewHero viewHero) {
        if (viewHero == null) {
            LabelResetCost.text = "0";
        }
        else {
            LabelResetCost.text = HeroAltarFrame.Instance.GetResetCost().ToString();
        }
    }

    void ClearResetHero() {
        ResetHeroItem(GOHeroReset);
        SetResetCost(null);
    }

    void SetResetHero(PBViewHero hero) {
        // The slot is emptied first. A null hero therefore leaves the slot empty but keeps the
        // cost label as it was, while ClearResetHero also sets the cost to "0".
        ResetHeroItem(GOHeroReset);
        if (hero != null) {
            var item = GOHeroReset.GetComponent<LotteryItem>();
            PBViewReward reward = new PBViewReward();
            reward.type = hero.gid;
            item.RefreshRewardItem(reward);
            item.NumText.text = string.Empty;
            SetPlusIconVisible(GOHeroReset, false);
            SetFrameIconVisible(GOHeroReset, true);
            SetResetCost(hero);
        }
    }
    #endregion

    /// <summary>
    /// 重置祭坛的整块UI
    /// </summary>
    private void ResetSacrificeUI() {
        // Only the visuals are reset; the selection dictionaries are left unchanged.
        for (int i = 0; i < closeButtons.Length; i++) {
            closeButtons[i].SetActive(false);
        }
        for (int i = 0; i < MAX_NUM; i++) {
            GameObject go = heroObjs[i];
            ResetHeroItem(go);
            // ResetHeroItem sets these icons only when the slot has a LotteryItem, so they are set
            // here again for every slot.
            SetPlusIconVisible(go, true);
            SetFrameIconVisible(go, false);
        }
    }

    /// <summary>
    /// 重置祭坛上的单个英雄
    /// </summary>
    /// <param name="item"></param>
    private void ResetHeroItem(GameObject item) {
        var
            comLottery = item.GetComponent<LotteryItem>();
        // An object without a LotteryItem keeps its icon and background unchanged.
        if (comLottery != null) {
            comLottery.ClearItemInfoForAltar();
            comLottery.Icon.atlas = UIUtils.commonAtlas;
            comLottery.Icon.spriteName = "icon_unlock";
            comLottery.IconBackGound.atlas = UIUtils.commonAtlas;
            comLottery.IconBackGound.spriteName = "button_frame";
            SetPlusIconVisible(item, true);
            SetFrameIconVisible(item, false);
        }
    }

    /// <summary>
    /// The candidates are heroes of config quality 3 or less whose star, level and heroState are
    /// all 0, plus soul fragments of quality 3 or less. They come back sorted by AutoComparison.
    /// </summary>
    private List<IExtensible> GetAutoSelectedList() {
        List<IExtensible> icList = new List<IExtensible>();
        var
        dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        var
        heroList = dataSysWarrior.GetHeroDic();
        foreach (PBViewHero pbViewHero in heroList.Values) {
            // 筛选0星、0级、3品以下的英雄
            PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(pbViewHero.gid, pbViewHero.star);
            // The warrior config is looked up with the hero's current star, which is 0 for any
            // hero that passes this filter.
            if (warriorConf.hero.quality <= 3
                && pbViewHero.star == 0
                && pbViewHero.level == 0
                && pbViewHero.heroState == 0) {
                icList.Add(pbViewHero);
            }
        }
        var
        soulList = dataSysWarrior.GetSoulDic();
        foreach (PBViewSoulFragment pbSoul in soulList.Values) {
            // 筛选出3品以下的灵魂
            PBSoulFragmentConf conf = App.CurGame.ConfigManager.GetSoulConf(pbSoul.gid);
            if (conf.quality <= 3) {
                icList.Add(pbSoul);
            }
        }
        icList.Sort(AutoComparison);
        return icList;
    }


    /// <summary>
    /// Anything that is not a PBViewHero is read as a PBViewSoulFragment. The initial -1 is always
    /// overwritten.
    /// </summary>
    private int GetQuality(IExtensible icObj) {
        int quality = -1;
        if (icObj is PBViewHero) {
            var hero = icObj as PBViewHero;
            PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(hero.gid, hero.star);
            quality = warriorConf.hero.quality;
        }
        else {
            var soul = icObj as PBViewSoulFragment;
            PBSoulFragmentConf conf = App.CurGame.ConfigManager.GetSoulConf(soul.gid);
            quality = conf.quality;
        }
        return quality;
    }



    /// <summary>
    /// Lower quality sorts first. On equal quality a fragment (0) sorts before a hero (1). For
    /// example, a quality-2 hero against a quality-2 fragment returns 1, so the fragment goes
    /// first, while a quality-1 hero still goes before a quality-2 fragment. List.Sort is not
    /// stable, so entries that compare equal keep no set order.
    /// </summary>
    private int AutoComparison(IExtensible x, IExtensible y) {
        if (x == y) return 0;

        int xquality = GetQuality(x);
        int yquality = GetQuality(y);

        int xusehero = (x is PBViewHero) ? 1 : 0;
        int yusehero = (y is PBViewHero) ? 1 : 0;

        if (xquality < yquality) return -1;
        if (xquality > yquality) return 1;
        if (xusehero > yusehero) return 1;
        if (xusehero < yusehero) return -1;
        return 0;
    }

    /// <summary>
    /// 手动刷新界面的祭坛信息
    /// </summary>
    public void ManualSelectedAltar() {
        // Every slot is cleared first, so a slot with no dictionary entry stays empty after the
        // repaint.
        ResetSacrificeUI();
        // Each alreadyPutinedPbViewIDictionray key must exist in selectNumberPutin, or the indexer throws.
        foreach (var item in HeroAltarFrame.Instance.alreadyPutinedPbViewIDictionray) {
            SetSingleItem(item.Key, item.Value, HeroAltarFrame.Instance.selectNumberPutin[item.Key]);
        }
    }

    private void AutoSelectAltar() {
        // Any manual selection is discarded, both on screen and in the shared dictionaries, before
        // the auto fill.
        ResetSacrificeUI();
        HeroAltarFrame.Instance.alreadyPutinedPbViewIDictionray.Clear();
        HeroAltarFrame.Instance.selectNumberPutin.Clear();
        var
        autoList = GetAutoSelectedList();
        // With no candidates, the slots stay empty and both dictionaries stay cleared.
        if (autoList.Count == 0) {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_750"));
            return;
        }
        var
        dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // Only the first six sorted entries are used. For example, with 9 candidates slots 0 to 5
        // get the six lowest in sort order and the other three are dropped.
        int len = Mathf.Min(autoList.Count, MAX_NUM);
        for (int i = 0; i < len; i++) {
            IExtensible ie = autoList[i];
            if (ie is PBViewHero) {
                // Add throws on a duplicate key, which cannot happen here because both
                // dictionaries were just cleared. A hero always counts as 1.
                HeroAltarFrame.Instance.alreadyPutinedPbViewIDictionray.Add(i, ie);
                HeroAltarFrame.Instance.selectNumberPutin.Add(i, 1);
                SetSingleItem(i, autoList[i], 1);
            }
            else if (ie is PBViewSoulFragment) {
                var soul = ie as PBViewSoulFragment;
                // A fragment slot takes at most MaxSoulNum pieces. For example, owning 25
                // with a cap of 10 puts 10 in the slot.
                int soulNum = Mathf.Min(HeroAltarFrame.MaxSoulNum, dataSysUser.GetSoulNumber(soul.gid));
                HeroAltarFrame.Instance.alreadyPutinedPbViewIDictionray.Add(i, ie);
                HeroAltarFrame.Instance.selectNumberPutin.Add(i, soulNum);
                SetSingleItem(i, autoList[i], soulNum);
            }
        }
    }
}
