using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI.GUIWapper
{
    /// <summary>
    /// The screen over a visited city: whose city it is.
    /// </summary>
    public class VisitUserMainFrameWrapper : MonoBehaviour
    {
        public UILabel NameLabel;
        public UILabel LevelLabel;

        /// <summary>
        /// Shows the visited player's name and level (levels count from 0) from the visit's reply.
        /// </summary>
        void SetVisitMainUIValue()
        {
            DataSysFriends dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
            PBViewUser user = dataSys.pbInviteUser;
            NameLabel.text = user.userInfo.name;
            LevelLabel.text = (user.level + 1).ToString();
        }
    }
}
