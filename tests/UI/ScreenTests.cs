using System;
using System.Reflection;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.UI
{
    // The screens of a player in the city: GameApp started on the engine's frames, logged in to the
    // stand-in server as a player logs in. Screens open and close through GUIFrameMgr as the city's
    // buttons open them; their prefabs are blank, so a test puts on one what the prefab carries.
    [Collection("Engine")]
    public class ScreenTests : IDisposable
    {
        readonly ClientSession client = new ClientSession(inCity: true);

        GUIFrameMgr frames { get { return App.CurGame.GUIFrameMgr; } }

        public void Dispose()
        {
            client.Dispose();
        }

        /// <summary>The prefab's part: its wrapper, with a widget under the root for each field.</summary>
        static T PutWrapper<T>(GUIFrame frame) where T : MonoBehaviour
        {
            T wrapper = frame.rootObject.AddComponent<T>();
            foreach (FieldInfo field in typeof(T).GetFields())
            {
                var widget = new GameObject(field.Name);
                widget.transform.parent = frame.rootObject.transform;
                field.SetValue(wrapper, field.FieldType == typeof(GameObject) ? widget : (object)widget.AddComponent(field.FieldType));
            }
            return wrapper;
        }

        [Fact]
        public void TheProfileOpensOnActiveAndItsWrapperShowsThePlayer()
        {
            frames.Active(GUIFrameID.PLAYER_INFO_FRAME);
            GUIFrame profile = frames.GetFrame(GUIFrameID.PLAYER_INFO_FRAME);
            var wrapper = PutWrapper<PlayerInfoFrameWrapper>(profile);
            EngineLoop.Run(2);

            Assert.True(profile.isActived);
            Assert.True(profile.rootObject.activeInHierarchy);
            // The stand-in server's player.
            Assert.Equal("Player", wrapper.NickName.text);
        }

        [Fact]
        public void TheDialogsOkButtonReachesTheDialogAndItsCaller()
        {
            bool? answer = null;
            UICommon.ShowCommonDlg("?", ok => answer = ok);
            EngineLoop.Run(1);
            GUIFrame dialog = frames.GetFrame(GUIFrameID.COMMON_DIALOG_FRAME);
            Assert.True(dialog.isActived);

            // The OK button as the dialog's prefab carries it; NGUI tells a pressed button OnClick.
            var ok = new GameObject("Sure");
            ok.transform.parent = dialog.rootObject.transform;
            ok.AddComponent<QuickIntMessage>().MsgName = "CommonDialogSure";
            ok.SendMessage("OnClick");

            Assert.True(answer);
        }

        [Fact]
        public void DeActiveClosesTheScreen()
        {
            frames.Active(GUIFrameID.PLAYER_INFO_FRAME);
            EngineLoop.Run(1);
            GUIFrame profile = frames.GetFrame(GUIFrameID.PLAYER_INFO_FRAME);

            frames.DeActive(GUIFrameID.PLAYER_INFO_FRAME);
            client.RunUntil(() => !frames.IsActive(GUIFrameID.PLAYER_INFO_FRAME));

            Assert.False(profile.isActived);
            Assert.False(profile.rootObject.activeSelf);
        }
    }
}
