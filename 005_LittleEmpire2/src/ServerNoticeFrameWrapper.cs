/*
 * Notice board. InitUI creates one copy of TempItem under Grid for each row in
 * ServerNoticeFrame.Instance._curDescriptionRows and fills in its title and content. CloseUI
 * deactivates the notice frame.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;

//公告

public class ServerNoticeFrameWrapper : MonoBehaviour
{
    public GameObject TempItem;
    public GameObject Grid;
    void InitUI()
    {
        int height = 0;
        foreach (PBViewNotification notification in ServerNoticeFrame.Instance._curDescriptionRows)
        {

            GameObject item1 = GameObject.Instantiate(TempItem) as GameObject;
            item1.SetActive(true);
            item1.transform.parent = Grid.transform;
            item1.transform.localScale = Vector3.one;
            // Items are stacked downward by the total height of the items before them. With
            // heights 40 and 60, the first three items sit at y 0, -40 and -100.
            item1.transform.localPosition = Vector3.down * height;
            item1.GetComponent<NoticeItem>().SetText(notification.title, notification.content);
            height += item1.GetComponent<NoticeItem>().GetHeight();
        }
    }

    public void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SERVER_NOTICE_FRAME);
    }

}
