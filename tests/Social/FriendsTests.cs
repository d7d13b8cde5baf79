/*
 * Plays the friends features from the main screen's button: gifts sent and taken, players found by
 * name or among those around and invited, invites agreed to or rejected, a friend deleted, the
 * list extended, and a visit to a friend's city and back. Each step hands a player's lines to
 * Play, then waits with Sent for the named request, often with a done condition that the reply
 * must bring about, or with client.RunUntil on a state of the screens, the scene or the friends
 * data.
 */
using System.Linq;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using Xunit;

namespace Tests.Social
{
    // The friends screen from the main screen's button, with the stand-in's friend, gift, inviting
    // player, players around and visited city.
    [Collection("Engine")]
    public class FriendsTests : PlayerSession
    {
        /// <summary>
        /// This is the first friend's row in the list; tests click it or its buttons by appending
        /// to this path.
        /// </summary>
        const string Row = "FriendsUI(Clone)/List/Grid/item0/Friend0";

        /// <summary>
        /// The lookup runs on every read, so it always reflects the friends data of the game
        /// running at that moment.
        /// </summary>
        static DataSysFriends Friends => App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;

        // The list's rows take their friends a little after it opens.
        void FriendShown()
        {
            // Checking the Name label as well means a row that is shown but still blank does not
            // count.
            client.RunUntil(() => IsShown(Row) && Text(GUIFrameID.FRIENDS_FRAME, "List/Grid/item0/Friend0/Name") == "Friend");
        }

        [Fact]
        public void AGiftSentToAFriendShowsOnTheRowAndGiftsAreTakenFromTheGiftTab()
        {
            Play("ButtonFriendsMsg");
            FriendShown();

            Play("click " + Row + "/Send");
            // The row's friend is the one under key 2 in the friends data; its AlreadySend flag
            // shows the gift was recorded.
            Sent("FriendOptGift", done: () => Friends.friendInfos[2].AlreadySend);
            EngineLoop.Run(2);
            // Two more frames let the row show BtnHasSent.
            Assert.True(ActiveSelf(GUIFrameID.FRIENDS_FRAME, "List/Grid/item0/Friend0/BtnHasSent"));

            // The gift tab asks for the gifts; the friend's gift is taken alone, then all of them.
            Play("FriendGiftMsg");
            Sent("GetFriendGift", done: () => IsShown("FriendsUI(Clone)/Gifts/Grid/GiftItem(Clone)"));
            Play("click FriendsUI(Clone)/Gifts/Grid/GiftItem(Clone)/Get", "GetAllPowerMsg");
            Sent("FriendOptGift", 2);
        }

        [Fact]
        public void APlayerFoundByNameOrAroundIsAskedToBeAFriend()
        {
            Play("ButtonFriendsMsg", "FindUserFrameMsg");
            // Opening the find-player dialog asks for players around, who are listed as PlayerItem
            // rows.
            Sent("GetRandomUser", done: () => IsShown("FindFriendUI(Clone)/Grid/PlayerItem(Clone)"));
            Play("click FindFriendUI(Clone)/Grid/PlayerItem(Clone)", "PlayerInteractionFriendMsg");
            Sent("InviteFriend");

            // Searching by the typed name sends FindUser and opens the interaction screen for the
            // player found, whose name is checked next.
            Play("type FindFriendUI(Clone)/Anchor/Panel/InputName Stranger", "FindFriendMsg");
            Sent("FindUser", done: () => IsShown("PlayerInteractionUI(Clone)/BtnFriend"));
            Assert.Equal("Stranger", Text(GUIFrameID.PLAYER_INTERACTION_FRAME, "NameLabel"));
            Play("PlayerInteractionFriendMsg");
            Sent("InviteFriend");
        }

        [Fact]
        public void AnInviteIsAgreedOrRejectedAndAFriendDeletedOrTheListExtended()
        {
            Play("ButtonFriendsMsg", "RequestMsg");
            client.RunUntil(() => IsShown("RequestListUI(Clone)/Grid/InviteItem(Clone)"));
            Play("click RequestListUI(Clone)/Grid/InviteItem(Clone)", "PlayerInteractionFriendMsg");
            // Agreeing makes the inviting player a friend, stored under key 3.
            Sent("AgreeInvite", done: () => Friends.friendInfos.ContainsKey(3));
            // The rejection goes through the row's own Reject button rather than the interaction
            // screen.
            Play("click RequestListUI(Clone)/Grid/InviteItem(Clone)/Reject");
            Sent("RejectInvite");

            // Closing the request list brings the friends list back, so its first row is waited
            // for again before it is clicked.
            Play("RequestListCloseMsg");
            FriendShown();
            Play("click " + Row, "PlayerInteractionDeleteMsg");
            Sent("DeleteFriend");
            // Extending the list needs a confirmation before EnlargeFriend is sent.
            Play("ExtendFriendMsg", "ExtendFriendOkMsg");
            Sent("EnlargeFriend");
        }

        [Fact]
        public void AVisitShowsTheFriendsCityWhereTheirBuildingIsHelpedAndReturnsHome()
        {
            Play("ButtonFriendsMsg");
            FriendShown();
            Play("click " + Row, "PlayerInteractionVisitMsg");
            // The visit counts as done only once the home button is up and exactly one game-event
            // object, the friend's building, exists and is ready.
            Sent("VisitUser", done: () => IsShown("VisitUserMainUI(Clone)/HomeButton")
                && App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.GAME_EVENT).Count == 1
                && App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.GAME_EVENT)[0].Ready);
            LogicObj building = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.GAME_EVENT)[0];
            Assert.Equal(new Vector3(-15, 0, 15), building.GameObj.transform.position);
            Assert.Equal("Friend", Text(GUIFrameID.VISIT_USER_MAIN_FRAME, "NameLabel"));
            // The friend's city alone: the player's buildings and workers went with the scene they stood in.
            Assert.Equal(new[] { building.GameObj.transform }, GameObject.Find("GlobalPanel").transform.Cast<Transform>());
            Assert.False(IsShown("NewWorker1(Clone)"));

            // The house prefab is that visited building; tapping it and choosing help sends
            // HelpBuildingSpeed.
            Play("tap GlobalPanel/house.prefab(Clone)", "HelpSpeedUpMsg");
            Sent("HelpBuildingSpeed");

            Play("ToHomeMsg");
            var buildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            // Home again means the building state is back and each building in the player's data
            // has a ready scene object, found by its server id; the ?. lets a missing object count
            // as not ready instead of throwing.
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is BuildingState
                && buildings.Buildings.All(b => App.CurGame.LogicSceneMgr.GetObjByServerId(b.key)?.Ready == true));
            // The friend's building is removed on the way home.
            Assert.Empty(App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.GAME_EVENT));
            // GlobalPanel then holds exactly as many children as the player has buildings.
            Assert.Equal(buildings.Buildings.Count, GameObject.Find("GlobalPanel").transform.childCount);
        }
    }
}
