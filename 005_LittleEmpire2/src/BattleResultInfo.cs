/*
 * Holds one troop type's battle outcome: how many remain, died and were injured, plus a reward
 * level and a quality used for sorting.
 */
using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.Base.Util;
using VALRORIO.Data;
using com.zenmera.highlordserver.proto.view;

public class BattleResultInfo
{
    public int id;  // 当前兵的Id。
    public int leftCount = 0;   // 兵的剩余数目。
    public int diedCount = 0;   // 兵的死亡数目。
    public int injuredCount = 0; // 兵的受伤数目。
    public int level;   // 奖励的等级。
    public int quality; // 排序用的品质或强化等级。

    /// <summary>
    /// Sets the three counts to zero, as their initializers already do; id, level and quality keep
    /// the int default of 0.
    /// </summary>
    public BattleResultInfo()
    {
        leftCount = 0;
        injuredCount = 0;
        diedCount = 0;
    }
}
