/*
 * Fills the troop-return popup from CrusadeWarriorReturnFrame.Instance. It adds one cloned item
 * for each returned soldier pair and one for each sold soldier pair, and the sold clones show
 * their "gold" child. The gold label shows only the first sold-reward count. Each empty list turns
 * on its placeholder text.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
public class CrusadeWarriorReturnFrameWrapper : MonoBehaviour
{
    /// <summary>
    /// 格子
    /// </summary>
    public UIGrid BackWarriorsGrid;
    public UIGrid ToGoldWarriorsGrid;
    /// <summary>
    /// 获得的黄金
    /// </summary>
    public UILabel GoldNum;

    /// <summary>
    /// 没有可回收兵力
    /// </summary>
    public GameObject NoReturnSoldiersDesc;
    /// <summary>
    /// 没有兑换黄金的兵力
    /// </summary>
    public GameObject NosoldSoldiersDesc;


    /// <summary>
    /// 模板Item
    /// </summary>
    public GameObject TempWarriorItem;

    /// <summary>
    /// 主要显示文字
    /// </summary>
    public UILabel MainDesc;

    void InitUI()
    {
        // returnSoldiers and soldSoldiers are flat lists of pairs: a hero id, then a count.
        for (int i = 0; i < CrusadeWarriorReturnFrame.Instance.returnSoldiers.Count; i += 2)
        {
            // Every call adds new clones without removing old ones.
            GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(TempWarriorItem);
            gameObject.SetActive(true);
            gameObject.transform.parent = BackWarriorsGrid.transform;
            gameObject.transform.ResetLocalTRS();

            BattleResultInfo info = new BattleResultInfo();
            info.id = CrusadeWarriorReturnFrame.Instance.returnSoldiers[i];
            info.leftCount = CrusadeWarriorReturnFrame.Instance.returnSoldiers[i + 1];

            gameObject.GetComponent<BattleResultItem>().InitResultInfo(info);
        }

        BackWarriorsGrid.repositionNow = true;

        // Sold pairs use the same id-then-count layout as the returned pairs.
        for (int i = 0; i < CrusadeWarriorReturnFrame.Instance.soldSoldiers.Count; i += 2)
        {
            GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(TempWarriorItem);
            gameObject.SetActive(true);
            gameObject.transform.parent = ToGoldWarriorsGrid.transform;
            gameObject.transform.ResetLocalTRS();
            // Only sold entries turn on the gold marker, and the template's own state is left
            // unchanged.
            gameObject.transform.FindChild("gold").gameObject.SetActive(true);


            BattleResultInfo info = new BattleResultInfo();
            info.id = CrusadeWarriorReturnFrame.Instance.soldSoldiers[i];
            info.leftCount = CrusadeWarriorReturnFrame.Instance.soldSoldiers[i + 1];

            gameObject.GetComponent<BattleResultItem>().InitResultInfo(info);
        }

        ToGoldWarriorsGrid.repositionNow = true;


        GoldNum.gameObject.SetActive(CrusadeWarriorReturnFrame.Instance.soldRewards.Count > 0);
        // Only the first soldRewards entry is shown. With no entries the label is hidden and holds
        // 0.
        GoldNum.text = CrusadeWarriorReturnFrame.Instance.soldRewards.Count == 0 ? "0" : CrusadeWarriorReturnFrame.Instance.soldRewards[0].count.ToString();

        // Each placeholder shows only when its pair list is completely empty.
        NoReturnSoldiersDesc.SetActive(CrusadeWarriorReturnFrame.Instance.returnSoldiers.Count == 0);
        NosoldSoldiersDesc.SetActive(CrusadeWarriorReturnFrame.Instance.soldSoldiers.Count == 0);
    }
}
