/*
 * Fills the arena window's labels from the main user held by the user data system: name, level,
 * attack and defence counts, and arena rank.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;

public class ArenaFrameWrapper : MonoBehaviour
{
    public GameObject Name;
    public GameObject Level;
    public GameObject Score;
    public GameObject Attack;
    public GameObject Defense;
    public GameObject Rank;
    public GameObject RankNo;
    public GameObject RankReward;

	// Use this for initialization
    private void Start()
    {
	}
	
	// Update is called once per frame
    private void Update()
    {
	}

    private void UpdateArenaFrame()
    {
        // The direct cast throws InvalidCastException if the data system registered under
        // DataSysID.User is not a DataSysUser.
        DataSysUser userStaticInfo = (DataSysUser)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.User));
        UILabel label = Name.GetComponent<UILabel>();
        label.text = userStaticInfo.MainUser.userInfo.name;
        label = Level.GetComponent<UILabel>();
        label.text = userStaticInfo.MainUser.level.ToString();
        label = Attack.GetComponent<UILabel>();
        label.text = userStaticInfo.MainUser.arena.attackNum.ToString();
        label = Defense.GetComponent<UILabel>();
        label.text = userStaticInfo.MainUser.arena.defenceNum.ToString();
        label = Rank.GetComponent<UILabel>();
        label.text = userStaticInfo.MainUser.arena.rank.ToString();
        label = RankNo.GetComponent<UILabel>();
        label = RankReward.GetComponent<UILabel>();
    }
}
