using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using System.Threading;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using Xunit;

// The engine stand-in and the client are one per process, as in the program: no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Support
{
    /// <summary>
    /// The client as the host starts it: the stand-in server on a free port of 127.0.0.1, both
    /// server settings pointed at it, a fresh folder for the game's files, and GameApp on the scene's
    /// root object; the engine's frames run when a test asks. Undone on Dispose, or at once when the
    /// start fails (xunit calls no Dispose for a class whose constructor threw).
    /// </summary>
    public sealed class ClientSession : IDisposable
    {
        public readonly string Url;
        readonly GameServer server;

        /// <param name="serverData">The stand-in's data file; its own by default.</param>
        /// <param name="inCity">Logs in as a player does and waits for the city.</param>
        public ClientSession(string serverData = null, bool inCity = false)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/api/";
            probe.Stop();
            server = new GameServer(new Uri(Url).Port, serverData ?? Path.Combine(AppContext.BaseDirectory, "GameServer.json"));
            server.Start();
            try
            {
                string dir = Path.Combine(Path.GetTempPath(), "client-" + Guid.NewGuid().ToString("N"));
                Application.dataPath = Path.Combine(dir, "Data");
                Application.persistentDataPath = Path.Combine(dir, "Persistent");
                // The program's start reads it once: a new program keeps its files (the saved formations) there.
                LittleEmpire2.Base.ResMgr.ResourceMgr.persistentDataPath = Application.persistentDataPath + "/";
                PlayerPrefs.SetString("GameServerURL", Url);
                PlayerPrefs.SetString("SSOServerURL", Url);
                new GameObject("GameApp").AddComponent<GameApp>();
                if (inCity)
                {
                    LogIn();
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// The login scene asks for the server list by itself and opens the quick login; its start
        /// button (the one step a player takes) sends "QuickLogin", which logs in and enters the
        /// city. Done when the player's buildings stand there, their art loaded.
        /// </summary>
        public void LogIn()
        {
            RunUntil(() => App.CurGame.GameStateMgr.CurrentState is LoginState && App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.QUICK_LOGIN_FRAME));
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUIMsg("QuickLogin"));
            var buildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            RunUntil(() => App.CurGame.GameStateMgr.CurrentState is BuildingState
                && buildings.Buildings.All(b => App.CurGame.LogicSceneMgr.GetObjByServerId(b.key)?.Ready == true));
        }

        /// <summary>
        /// The player's tap on an object (a building, the command post) until it opens its screen. A hero passing
        /// in front of the object takes the tap and stands two seconds more, so the player waits for him to walk on
        /// and taps again.
        /// </summary>
        public static void Tap(string path, int frameId)
        {
            for (int tap = 0; tap < 5 && !App.CurGame.GUIFrameMgr.IsActive(frameId); tap++)
            {
                EngineLoop.Run(tap == 0 ? 15 : 75);
                foreach (int _ in PlayerInput.Play("tap " + path)) EngineLoop.Run(1);
                EngineLoop.Run(5);
            }
        }

        /// <summary>A building's menu, by the player's tap on the building.</summary>
        public static void OpenMenu(string model)
        {
            Tap("GlobalPanel/" + model + ".prefab(Clone)", GUIFrameID.BUILDING_MENU_SELECT_FRAME);
        }

        /// <summary>Frames of the engine stand-in (1/30 s each) until done, waiting a little for the network.</summary>
        public void RunUntil(Func<bool> done, int framesPerStep = 1)
        {
            for (int i = 0; i < 3000 && !done(); i++)
            {
                EngineLoop.Run(framesPerStep);
                Thread.Sleep(framesPerStep == 1 ? 10 : 0);
            }
            Assert.True(done());
        }

        /// <summary>The stand-in's data with a test's changes, in a file of its own.</summary>
        public static string ServerData(Action<JsonNode> change)
        {
            JsonNode data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "GameServer.json")));
            change(data);
            string file = Path.Combine(Path.GetTempPath(), "server-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(file, data.ToJsonString());
            return file;
        }

        /// <summary>The program ends: nothing of its scene is left for the next.</summary>
        public void Dispose()
        {
            App.Destroy();
            foreach (GameObject go in Resources.FindObjectsOfTypeAll(typeof(GameObject)).Cast<GameObject>().Where(go => go.transform.parent == null))
            {
                UnityEngine.Object.DestroyImmediate(go);
            }
            server.Stop();
        }
    }
}
