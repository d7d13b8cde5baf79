/*
 * Shows the friend heroes that can join a cooperative battle line as a scrolling list of cloned
 * item objects. The list is tracked in ObjFriends, keyed by FriendHero. AddFriendItem creates each
 * row, and ClearFriends destroys all rows and empties the map. The selection label shows how many
 * friends FriendToWarFrame has confirmed, out of 3.
 */
using UnityEngine;
using System.Collections.Generic;

using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.rpc;

using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// 合作线好友上阵列表
    /// </summary>
    public class FriendToWarFrameWrapper : MonoBehaviour
    {
        public GameObject Grid;
        public GameObject FriendItemObj;
        /// <summary>
        /// 选择数量
        /// </summary>
        public UILabel SelNum;

        //好友列表
        public Dictionary<PBCrusadeFriendMessage.FriendHero, GameObject> ObjFriends = new Dictionary<PBCrusadeFriendMessage.FriendHero, GameObject>();

        // Use this for initialization
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
        }

        void ClearFriends()
        {
            if (ObjFriends.Count == 0)
                return;

            // Destroys every row object that was created, so the grid and the dictionary stay in
            // step.
            foreach (GameObject obj in ObjFriends.Values)
            {
                Destroy(obj);
            }
            ObjFriends.Clear();
        }

        /// <summary>
        /// 添加好友条目
        /// </summary>
        /// <param name="fri"></param>
        void AddFriendItem(PBCrusadeFriendMessage.FriendHero fri)
        {
            GameObject Obj = UnityEngine.Object.Instantiate(FriendItemObj) as GameObject;
            Obj.SetActive(true);
            Obj.transform.parent = Grid.transform;
            Obj.transform.localPosition = Vector3.zero;
            Obj.transform.localScale = Vector3.one;

            // The cloned item must carry a component with InitFriendItem; with RequireReceiver,
            // Unity logs an error if none answers.
            Obj.SendMessage("InitFriendItem", fri, SendMessageOptions.RequireReceiver);

            UIGrid gd = Grid.GetComponent<UIGrid>();
            gd.repositionNow = true;

            // Dictionary.Add throws if the same FriendHero is added twice, so callers must clear
            // or skip existing entries first.
            ObjFriends.Add(fri, Obj);

            // The scroll view is expected on the grid's parent object; resetting it scrolls the
            // list back to its start after each addition.
            UIScrollView scrollView = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
            scrollView.ResetPosition();
            this.InvalidatePanel();
        }

        /// <summary>
        /// 更新上阵人数
        /// </summary>
        void UpdateFriendToWarNum()
        {
            // The denominator is fixed text; the count itself is not capped here.
            SelNum.text = FriendToWarFrame.Instance.confirmedFriends.Count.ToString() + "/3";
        }

        void InvalidatePanel()
        {
            // Defers SetDirty by a tiny delay so the panel refresh runs on a later frame, after
            // the grid has repositioned the new item.
            Invoke("InvalidatePanelImpl", 0.001f);
        }

        void InvalidatePanelImpl()
        {
            this.GetComponent<UIPanel>().SetDirty();
        }
    }
}
