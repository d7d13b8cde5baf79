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
        /// <summary>
        /// Builds a summary and a playback from the stored report strings, then opens the result
        /// frame in replay mode.
        /// </summary>
        void OnClick()
        {
            if (Item != null)
            {
                Logger.Log("Battle report check button clicked: " + Item.Id);
                var summeryMessage = new com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage();
                // Each report string is parsed with StringToIntList, so its format must match what
                // that parser expects.
                summeryMessage.leftWarriorDead.AddRange(Item.HeroHpReportStr.StringToIntList());
                summeryMessage.leftWin = Item.Win;
                summeryMessage.rightWarriorDead.AddRange(Item.EnemyDeadReportStr.StringToIntList());

                BattleResultFrame.m_BattleSummary = summeryMessage;
                BattleResultFrame.m_LeftWarriors.Clear();
                // Rewards go in flat triples of type, count and level, as the result frame reads
                // them, defense first and then attack; two rewards give six ints.
                foreach (var reward in Item.DefenseAttachmentItems)
                {
                    BattleResultFrame.m_LeftWarriors.Add(reward.Type);
                    BattleResultFrame.m_LeftWarriors.Add(reward.Count);
                    BattleResultFrame.m_LeftWarriors.Add(reward.Level);
                }


                foreach (var reward in Item.AttackAttachmentItems)
                {
                    BattleResultFrame.m_LeftWarriors.Add(reward.Type);
                    BattleResultFrame.m_LeftWarriors.Add(reward.Count);
                    BattleResultFrame.m_LeftWarriors.Add(reward.Level);
                }

                var playBackData = new VALRORIO.Data.PlaybackData();
                playBackData.configVersionId = Item.ConfigVersion;
                playBackData.leftArmyData.AddRange(Item.AttackWarriorLevelReportStr.StringToIntList());
                playBackData.manipulationsData.AddRange(Item.BattleReportStr.StringToIntList());
                playBackData.mode = Item.BattleMode;
                playBackData.randomSeed = Item.RandomSeed;
                playBackData.rightArmyData.AddRange(Item.DefenseWarriorLevelReportStr.StringToIntList());
                playBackData.versionId = Item.BattleVersion;


                // The frame lists are cleared so data left from an earlier battle does not show in
                // this replay.
                BattleResultFrame.battleFrameTypes.Clear();
                BattleResultFrame.battleFrameDatas.Clear();
                DataSysPlayBackData.playBackData = playBackData;
                BattleResultFrame.isFromReport = true;
                // Frame 301 is opened last, after all static data it reads has been set.
                App.CurGame.GUIFrameMgr.Active(301);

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
