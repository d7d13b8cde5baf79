using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using ProtoBuf;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Screens
{
    // One screen of each kind, opened in the city that GameApp reaches from its start: a list (the
    // bag), a detail (an equip's information) and a dialog that sends a request (find a friend).
    // The stand-in server's player also holds two items and an equip for them. Prefabs are blank,
    // so a test puts on a screen's root what its prefab carries.
    [Collection("Engine")]
    public class ScreenKindTests : IDisposable
    {
        const int Potion = 50000001, Scroll = 50000002, Sword = 30000001;

        readonly ClientSession client = new ClientSession(ClientSession.ServerData(data =>
        {
            data["conf"]["items"] = JsonNode.Parse("[{\"gid\":" + Potion + ",\"nameId\":\"potion\",\"descId\":\"potion_desc\",\"canUse\":true,\"quality\":2},"
                + "{\"gid\":" + Scroll + ",\"nameId\":\"scroll\",\"descId\":\"scroll_desc\",\"canUse\":false,\"quality\":1}]");
            data["conf"]["equipConf"] = JsonNode.Parse("[{\"gid\":" + Sword + ",\"nameId\":\"sword\",\"information\":\"sword_desc\",\"type\":1,\"quality\":3,"
                + "\"attrList\":[{\"attrType\":\"attackScale\",\"initValue\":150,\"attrGrowth\":10},{\"attrType\":\"attack\",\"initValue\":20,\"attrGrowth\":5}]}]");
            data["conf"]["attributeConfs"] = JsonNode.Parse("[{\"gid\":1,\"attr\":\"attackScale\",\"nameId\":\"attack_scale\"},{\"gid\":2,\"attr\":\"attack\",\"nameId\":\"attack\"}]");
            // The third item is in use (active), which the bag leaves out.
            data["city"]["items"] = JsonNode.Parse("[{\"id\":1,\"gid\":" + Scroll + ",\"count\":4},{\"id\":2,\"gid\":" + Potion + ",\"count\":3},"
                + "{\"id\":3,\"gid\":" + Potion + ",\"count\":1,\"active\":1}]");
            data["city"]["equips"] = JsonNode.Parse("[{\"id\":7,\"gid\":" + Sword + ",\"level\":5}]");
            data["city"]["hasItems"] = true;
            data["city"]["hasEquips"] = true;
        }), inCity: true);

        GUIFrameMgr frames { get { return App.CurGame.GUIFrameMgr; } }

        public void Dispose()
        {
            client.Dispose();
        }

        /// <summary>The prefab's part: the component, with a widget child for each of its fields.</summary>
        static T Put<T>(GameObject on) where T : MonoBehaviour
        {
            T component = on.AddComponent<T>();
            foreach (FieldInfo field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(f.FieldType)))
            {
                var widget = new GameObject(field.Name);
                widget.transform.parent = on.transform;
                field.SetValue(component, field.FieldType == typeof(GameObject) ? widget : (object)widget.AddComponent(field.FieldType));
            }
            return component;
        }

        /// <summary>Loads a screen as GUIFrameMgr.Active does and puts its wrapper on it.</summary>
        T Load<T>(int frameId) where T : MonoBehaviour
        {
            GUIFrame frame = frames.GetFrame(frameId);
            frame.TestLoad();
            return Put<T>(frame.rootObject);
        }

        void Show(int frameId)
        {
            frames.Active(frameId);
            EngineLoop.Run(1);
            Assert.True(frames.GetFrame(frameId).isActived);
        }

        [Fact]
        public void TheBagsGridHoldsThePlayersItemsNotInUseUsableFirst()
        {
            var bag = Load<BagFrameWrapper>(GUIFrameID.BAG_FRAME);
            // A grid in a scroll view; each row is a BagItem, with no equip decoration.
            bag.Grid.AddComponent<UIGrid>();
            bag.Grid.transform.parent = new GameObject("ScrollView").AddComponent<UIScrollView>().transform;
            Put<BagItem>(bag.TemplateItem).IconDecoration = null;
            Show(GUIFrameID.BAG_FRAME);

            BagItem[] rows = bag.Grid.GetComponentsInChildren<BagItem>();
            Assert.Equal(new[] { Potion, Scroll }, rows.Select(r => r.gameItem.itemGid));
            Assert.Equal("3", rows[0].ItemNumber.text);
            Assert.True(rows[0].useButton.activeSelf);
            Assert.False(rows[1].useButton.activeSelf);
            Assert.False(bag.NoItemIndicator.activeSelf);
        }

        [Fact]
        public void AnEquipsInformationShowsItsLevelAndItsAttributesScalesAsPercentages()
        {
            var equipItem = new GameObject("equip").AddComponent<EquipItem>();
            equipItem.gameItem = new UIGameItem((App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser).MainUser.equips[0]);
            var info = Load<EquipInformationFrameWapper>(GUIFrameID.EQUIP_INFORMATION_FRAME);
            // An attribute row as the prefab holds it: an icon with the text and gem-bonus labels.
            info.AttItem.AddComponent<UISprite>();
            new GameObject("attDesc").transform.parent = info.AttItem.transform;
            new GameObject("gemAtt").transform.parent = info.AttItem.transform;
            foreach (Transform label in info.AttItem.transform)
                label.gameObject.AddComponent<UILabel>();

            // The equip screen's click on one of its equips.
            new GameObject("EquipUI").AddComponent<EquipFrameWrapper>().ChooseEquip(equipItem);
            EngineLoop.Run(1);

            Assert.True(frames.GetFrame(GUIFrameID.EQUIP_INFORMATION_FRAME).isActived);
            Assert.Equal("Lv.6", info.Level.text);
            string[] rows = info.AttGrid.GetComponentsInChildren<Transform>().Where(t => t.name == "attDesc")
                .Select(t => t.GetComponent<UILabel>().text).ToArray();
            // Level 5: 150 + 5 * 10 hundredths of attack scale, 20 + 5 * 5 attack.
            Assert.Equal(2, rows.Length);
            Assert.EndsWith("+2%", rows[0]);
            Assert.EndsWith("+45", rows[1]);
        }

        [Fact]
        public void FindFriendSendsTheFindUserRequestWithTheTypedName()
        {
            Load<FindFriendFrameWrapper>(GUIFrameID.FIND_FRIEND_FRAME);
            Show(GUIFrameID.FIND_FRIEND_FRAME);
            frames.GetFrame(GUIFrameID.FIND_FRIEND_FRAME).rootObject.transform
                .Find("Anchor/Panel/InputName/i#text_1021").GetComponent<UILabel>().text = "Bob";
            // Takes the client's next batch off the stand-in server (a longer prefix of its port).
            var recorder = new HttpListener();
            recorder.Prefixes.Add(client.Url);
            recorder.Start();
            try
            {
                Task<HttpListenerContext> batch = recorder.GetContextAsync();
                // The dialog's search button.
                frames.mMsgMgr.SendMsg(new GUIMsg("FindFriendMsg"));
                client.RunUntil(() => batch.IsCompleted);

                PBBaseMessage sent = new DataModelSerializer().DeserializeItems<PBBaseMessage>(batch.Result.Request.InputStream, PrefixStyle.Base128, 0).Single();
                Assert.Equal(PBBaseMessage.Action.FindUser, sent.action);
                Assert.Equal("Bob", sent.findUser.request.name);
            }
            finally
            {
                recorder.Close();
            }
        }
    }
}
