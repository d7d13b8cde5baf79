/*
 * Drives the friends screen: a friend list grid, a gift or power list grid, tab toggles, count
 * labels and notice indicators. Both lists keep their created row objects in dictionaries keyed by
 * the data records, so a clear step can destroy exactly the rows it added. Counts and flags are
 * read fresh from the Friends and User data systems on each call, not cached. Every row addition
 * sets its grid to reposition, resets its scroll view and schedules a delayed panel refresh.
 */
using UnityEngine;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.Base.Sound;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// 好友界面
    /// </summary>
    public class FriendsFrameWrapper : MonoBehaviour
    {
        /// <summary>
        /// 好友条目格子
        /// </summary>
        public GameObject Grid;

        /// <summary>
        /// 好友条目
        /// </summary>
        public GameObject FriendItemObj;

        /// <summary>
        /// 好友战力榜格子
        /// </summary>
        public GameObject PowerGrid;

        /// <summary>
        /// 战力榜条目
        /// </summary>
        public GameObject PowerItemObj;

        public GameObject TabFriend;

        public GameObject TabAround;

        /// <summary>
        /// 请求标签
        /// </summary>
        public GameObject TabRequest;

        /// <summary>
        /// 黑名单标签
        /// </summary>
        public GameObject TabBlackList;

        /// <summary>
        /// 好友数量
        /// </summary>
        public UILabel FriendTitle;

        public UILabel FriendNum;

        public UILabel FriendTitle2;

        public UILabel FriendNum2;

        public UILabel GiftLabel;

        public UILabel NumofGifts;

        public UILabel GiftLabel2;

        public UILabel NumofGifts2;

        /// <summary>
        /// 领取次数
        /// </summary>
        public UILabel LeftTimes;

        public GameObject BtnGetAll; // 领取所有按钮

        //所有好友Item
        public Dictionary<FriendInfo, GameObject> ObjFriends = new Dictionary<FriendInfo, GameObject>();

        //战力排行
        public Dictionary<PowerFriendInfo, GameObject> ObjPowerList = new Dictionary<PowerFriendInfo, GameObject>();

        public GameObject InviteIndicator;

        public GameObject GiftIndicator;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        /// <summary>
        /// SetTabFriend and SetTabGift show the same two counts, with the friend total out of 50
        /// and the pending gift total. They differ only in which label of each pair is visible, so
        /// each tab has its own styled copy.
        /// </summary>
        void SetTabFriend()
        {
            // Data system 105 holds friend lists and pending gifts; the gift count comes from
            // powerFriendInfos.
            DataSysFriends dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;

            FriendTitle2.gameObject.SetActive(false);
            FriendTitle.gameObject.SetActive(true);
            FriendNum.text = dataSys.friendInfos.Values.Count.ToString() + "/50";

            GiftLabel.gameObject.SetActive(false);
            GiftLabel2.gameObject.SetActive(true);
            NumofGifts2.text = dataSys.powerFriendInfos.Values.Count.ToString();

        }

        /// <summary>
        /// The mirror image of SetTabFriend: the second friend label and the first gift label are
        /// shown.
        /// </summary>
        void SetTabGift()
        {
            DataSysFriends dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;

            FriendTitle.gameObject.SetActive(false);
            FriendTitle2.gameObject.SetActive(true);
            FriendNum2.text = dataSys.friendInfos.Values.Count.ToString() + "/50";

            GiftLabel2.gameObject.SetActive(false);
            GiftLabel.gameObject.SetActive(true);
            NumofGifts.text = dataSys.powerFriendInfos.Values.Count.ToString();

        }

        void UpdateFriendNum()
        {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // Shows the user's remaining gift receive count taken from the main user record.
            LeftTimes.text = user.MainUser.giftReceiveNum.ToString();

            DataSysFriends dsf = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
            // Claim all is hidden when there are no pending gifts, so it cannot be pressed on an
            // empty list.
            if (dsf.powerFriendInfos.Values.Count == 0)
            {
                BtnGetAll.SetActive(false);
            }
            else
            {
                BtnGetAll.SetActive(true);
            }

            // Both indicators are switched off first so that each call reflects only the current
            // data; a badge left over from an earlier call cannot stay lit.
            InviteIndicator.SetActive(false);
            GiftIndicator.SetActive(false);

            if(dsf.powerFriendInfos.Count > 0)
            {
                GiftIndicator.SetActive(true);
            }

            if(dsf.inviteUserInfos.Count > 0)
            {
                InviteIndicator.SetActive(true);
            }
        }

        /// <summary>
        /// 选中附近标签，取消其他标签
        /// </summary>
        void FriendTabShow()
        {
            // Only the nearby tab ends up selected, and the friend, request and blacklist toggles
            // are set off.
            UIToggle UIT1 = TabFriend.GetComponent<UIToggle>();
            UIT1.value = false;
            UIT1 = TabAround.GetComponent<UIToggle>();
            UIT1.value = true;
            UIT1 = TabRequest.GetComponent<UIToggle>();
            UIT1.value = false;
            UIT1 = TabBlackList.GetComponent<UIToggle>();
            UIT1.value = false;
        }

        /// <summary>
        /// 清空好友列表
        /// </summary>
        void ClearFriends()
        {
            // Row objects are destroyed and the map emptied together; skipping this before a
            // rebuild would leave old rows in the grid and make Dictionary.Add throw for any
            // repeated record.
            if (ObjFriends.Count == 0)
                return;

            foreach (GameObject obj in ObjFriends.Values)
            {
                Destroy(obj);
            }
            ObjFriends.Clear();
        }

        /// <summary>
        /// 清空战力排行
        /// </summary>
        void ClearPowerList()
        {
            if (ObjPowerList.Count == 0)
                return;

            foreach (GameObject obj in ObjPowerList.Values)
            {
                Destroy(obj);
            }
            ObjPowerList.Clear();
        }

        /// <summary>
        /// 添加好友条目
        /// </summary>
        /// <param name="fri"></param>
        void AddFriendItem(FriendInfo fri)
        {
            GameObject Obj = UnityEngine.Object.Instantiate(FriendItemObj) as GameObject;
            Obj.SetActive(true);
            Obj.transform.parent = Grid.transform;
            Obj.transform.localPosition = Vector3.zero;
            Obj.transform.localScale = Vector3.one;

            // Each row needs a component that answers InitFriendItem; with RequireReceiver, Unity
            // reports an error if none does.
            Obj.SendMessage("InitFriendItem", fri, SendMessageOptions.RequireReceiver);

            UIGrid gd = Grid.GetComponent<UIGrid>();
            gd.repositionNow = true;

            // Keyed by the FriendInfo instance, so adding the same record twice throws.
            ObjFriends.Add(fri, Obj);

            // The scroll view sits on the grid's parent, and resetting it returns the list to its
            // start after each row is added.
            UIScrollView scrollView = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
            scrollView.ResetPosition();
            this.InvalidatePanel();
        }

        /// <summary>
        /// 添加战力榜条目
        /// </summary>
        /// <param name="fri"></param>
        void AddPowerListItem(PowerFriendInfo fri)
        {
            DataSysFriends dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
            // A gift entry is shown only if its sender is still in the friend list, looked up by
            // friendId. Gifts from users who are no longer friends are skipped silently and get no
            // row.
            FriendInfo friendInfo = dataSys.GetFriendInfo(fri.PBViewFriendGift.friendId);
            if (friendInfo == null)
                return;

            GameObject Obj = UnityEngine.Object.Instantiate(PowerItemObj) as GameObject;
            Obj.SetActive(true);
            Obj.transform.parent = PowerGrid.transform;
            Obj.transform.localPosition = Vector3.zero;
            Obj.transform.localScale = Vector3.one;

            // The power row prefab must answer InitPowerListItem, in the same way as friend rows.
            Obj.SendMessage("InitPowerListItem", fri, SendMessageOptions.RequireReceiver);

            UIGrid gd = PowerGrid.GetComponent<UIGrid>();
            gd.repositionNow = true;

            ObjPowerList.Add(fri, Obj);

            UIScrollView scrollView = PowerGrid.transform.parent.gameObject.GetComponent<UIScrollView>();
            scrollView.ResetPosition();
            this.InvalidatePanel();
        }

        void InvalidatePanel()
        {
            // Delays SetDirty slightly so the panel redraws after the grids have repositioned on a
            // later frame.
            Invoke("InvalidatePanelImpl", 0.001f);
        }

        void InvalidatePanelImpl()
        {
            this.GetComponent<UIPanel>().SetDirty();
        }
    }

}
