/*
 * Shows one battle report row. SetData stores the report, hands it to the BattleReportDetailButton
 * on DetailButton's object when that sprite is assigned, then fills the labels and icons through
 * RefreshData.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
    public class BattleReportListItem : MonoBehaviour
    {
        const string SpriteFailure = "icon_failure";
        const string SpriteWin = "icon_win";
        public UISprite MainIcon;
        public UISprite FavoriteIcon;
        public UISprite FriendshipIcon;
        public UILabel LevelLabel;
        public UILabel NameLabel;
        public UILabel AllianceLabel;
        public UILabel LocationLabel;
        public UISprite ResultIcon;
        public UILabel ScoreLabel;
        public UILabel DateTimeLabel;
        public UISprite DetailButton;

        /// <summary>
        /// Read by RefreshData, so SetData must run before any refresh.
        /// </summary>
        ReportItem m_ReportData;

        void Start()
        {

        }

        void RefreshData()
        {
            LevelLabel.text = m_ReportData.OppoUserLevel_.ToString();
            NameLabel.text = m_ReportData.OppoUserName_;
            AllianceLabel.text = m_ReportData.OppoAllianceName_;
            // Picks one of the two result sprites; MarkAsChanged then makes NGUI redraw the sprite
            // under its new name.
            ResultIcon.spriteName = m_ReportData.IsWin_ ? SpriteWin : SpriteFailure;
            ResultIcon.MarkAsChanged();
            // The battle time is converted to local time and joined as short date, a space, then
            // short time, both formatted in the current culture.
            DateTimeLabel.text = m_ReportData.BattleTime_.ToLocalTime().ToShortDateString() + " "
                                + m_ReportData.BattleTime_.ToLocalTime().ToShortTimeString();

            // The favourite and friendship icons are shown only while HasSaved and IsFriend_ are
            // true.
            FavoriteIcon.gameObject.SetActive(m_ReportData.HasSaved);
            FriendshipIcon.gameObject.SetActive(m_ReportData.IsFriend_);
        }

        public void SetData(ReportItem reportItem)
        {
            m_ReportData = reportItem;
            if (DetailButton != null)
            {
                // Expects the detail sprite's object to carry a BattleReportDetailButton.
                var detailButton = DetailButton.GetComponent<BattleReportDetailButton>();

                detailButton.Item = reportItem;
            }
            RefreshData();
        }

        void Update()
        {

        }
    }
}
