/*
 * Lists the player's heroes for picking. One item per hero is cloned from the HeroChooseItem
 * template under Grid and handed its hero through SendMessage. Each clone is tracked in HeroObjs
 * so that ClearHeroChooseObjs can destroy them all. The title depends on whether HeroChooseFrame
 * is in reset mode.
 */
using UnityEngine;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;

public class HeroChooseFrameWrapper : MonoBehaviour {
    public GameObject Grid;
    public GameObject HeroChooseItem;
    public UILabel HeroCount;
    public UILabel LabelFrameTitle;
    /// <summary>
    /// 收藏按钮
    /// </summary>
    public GameObject GoCollect;

    /// <summary>
    /// Keyed by hero object. Adding the same PBViewHero twice without clearing makes Add throw.
    /// </summary>
    public Dictionary<PBViewHero, GameObject> HeroObjs = new Dictionary<PBViewHero, GameObject>();

    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    }

    void SetTitle() {
        if (HeroChooseFrame.Instance.heroChooseType == HeroChooseFrame.ResetType) {
            LabelFrameTitle.text = App.Multilanguage.GetMutiText("text_712");
        }
        else {
            LabelFrameTitle.text = App.Multilanguage.GetMutiText("text_392");
        }
    }

    void SetHeroCount() {
        DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // The count comes from the user's hero list, not from the items shown.
        int nCount = dataSysUser.MainUser.heroes.Count;
        HeroCount.text = nCount.ToString();
    }

    /// <summary>
    /// 清除所有英雄选项
    /// </summary>
    void ClearHeroChooseObjs() {
        if (HeroObjs.Count != 0) {
            foreach (GameObject obj in HeroObjs.Values) {
                GameObject.Destroy(obj);
            }
        }
        HeroObjs.Clear();
    }

    /// <summary>
    /// 添加新的英雄选项
    /// </summary>
    /// <param name="pbViewHero"></param>
    void AddHeroChooseObjs(PBViewHero pbViewHero) {
        // The template is cloned and then activated, so the template itself can stay inactive. The
        // clone is reparented and its local position and scale reset so it sits at the grid origin
        // at unit scale.
        GameObject go = Instantiate(HeroChooseItem) as GameObject;
        go.SetActive(true);
        go.transform.parent = Grid.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;

        // SendMessage calls InitHeroChooseItem on the clone's components and, with its default
        // options, reports an error if no component has it.
        go.SendMessage("InitHeroChooseItem", pbViewHero);
        UIGrid grid = Grid.GetComponent<UIGrid>();
        // The grid lays out the new item on its next update rather than at once.
        grid.repositionNow = true;

        HeroObjs.Add(pbViewHero, go);

        // Grid's parent must carry a UIScrollView. ResetPosition scrolls it back to its start
        // after each add.
        var svObj = Grid.transform.parent.gameObject;
        UIScrollView sv = svObj.GetComponent<UIScrollView>();
        sv.ResetPosition();
    }
}
