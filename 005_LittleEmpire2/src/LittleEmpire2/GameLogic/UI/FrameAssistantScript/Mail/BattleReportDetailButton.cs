/*
 * Replays a stored battle report when clicked. It decodes the report's string fields with
 * SysUtil.StringToIntList into static fields read elsewhere: a battle summary and reward list on
 * BattleResultFrame, and playback data on DataSysPlayBackData. It then opens the battle result
 * frame. Item is assigned by BattleReportListItem.SetData; when it is null the click is only
 * logged.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
	public class BattleReportDetailButton : MonoBehaviour {
        public ReportItem Item;
        void OnClick()
        {
            if (Item != null)
            {
                Logger.Log("Battle report check button clicked: " + Item.ID);
                // The summary holds both sides' dead warriors and whether the left side won.
                var summeryMessage = new com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage();
                summeryMessage.leftWarriorDead.AddRange(SysUtil.StringToIntList(Item.LeftWarriorDeadData));
                summeryMessage.leftWin = Item.LeftWin;
                summeryMessage.rightWarriorDead.AddRange(SysUtil.StringToIntList(Item.RightWarriorDeadData));

                BattleResultFrame.m_BattleSummary = summeryMessage;
                // Emptied before filling, so the rewards of an earlier report are not kept.
                BattleResultFrame.m_LeftWarriors.Clear();
                // Rewards go in flat triples of type, count and level, as the result frame reads
                // them, the report's rewards first and then the battle's; two rewards give six ints.
                foreach (var reward in Item.rewards_)
                {
                    BattleResultFrame.m_LeftWarriors.Add(reward.type);
                    BattleResultFrame.m_LeftWarriors.Add(reward.count);
                    BattleResultFrame.m_LeftWarriors.Add(reward.level);
                }


                foreach (var reward in Item.BattleRewards)
                {
                    BattleResultFrame.m_LeftWarriors.Add(reward.type);
                    BattleResultFrame.m_LeftWarriors.Add(reward.count);
                    BattleResultFrame.m_LeftWarriors.Add(reward.level);
                }

                // Carries everything the replay needs from the report: both armies, the
                // manipulation list, mode, random seed and both version ids.
                var playBackData = new VALRORIO.Data.PlaybackData();
                playBackData.configVersionId = Item.ConfigVersionId;
                playBackData.leftArmyData.AddRange(SysUtil.StringToIntList(Item.LeftArmyData));
                playBackData.manipulationsData.AddRange(SysUtil.StringToIntList(Item.ManipulationsData));
                playBackData.mode = Item.Mode;
                playBackData.randomSeed = Item.RandomSeed;
                playBackData.rightArmyData.AddRange(SysUtil.StringToIntList(Item.RightArmyData));
                playBackData.versionId = Item.VersionId;


                // These two static lists are emptied here and not refilled for a report.
                BattleResultFrame.m_ShareInstances.Clear();
                BattleResultFrame.m_battleWidth.Clear();
                DataSysPlayBackData.battleReportFightData = playBackData;
                BattleResultFrame.m_Private = true;
                // Opened last, once every static field it may read has been set.
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_RESULT_FRAME);

            }
            else
            {
                Logger.Log("Null-data battle report check button clicked.");
            }
        }

	    void PrepareData(List<int> dataStrings, int mode)
	    {
	    }
	}
}
