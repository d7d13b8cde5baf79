using System;
using System.IO;
using System.Linq;
using LittleEmpire2;
using Tests.Support;
using UnityEngine;

namespace Tests.Social
{
    /// <summary>
    /// A player in the city of the stand-in's new player (the scene's camera placed as the host
    /// places it), who types lines into the host; the stand-in's console says what reached it.
    /// </summary>
    public abstract class PlayerSession : IDisposable
    {
        protected readonly ClientSession client;
        readonly StringWriter serverLog = new ConsoleLog();
        readonly TextWriter console = Console.Out;
        // Where the log stood when the player last typed.
        int typedAt;

        protected PlayerSession(string serverData = null)
        {
            Program.PlaceScene();
            Console.SetOut(serverLog);
            client = new ClientSession(serverData, inCity: true);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            client.Dispose();
        }

        protected void Play(params string[] lines)
        {
            typedAt = serverLog.ToString().Length;
            foreach (string line in lines)
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
        }

        /// <summary>What the stand-in and the client wrote.</summary>
        protected string Log => serverLog.ToString();

        /// <summary>
        /// Runs until the stand-in has had the action (count times) since the player last typed,
        /// then until done.
        /// </summary>
        protected void Sent(string action, int count = 1, Func<bool> done = null)
        {
            client.RunUntil(() => serverLog.ToString().Substring(typedAt).Split("GameServer: " + action + Environment.NewLine).Length > count);
            client.RunUntil(done ?? (() => true));
        }

        /// <summary>Whether a shown object has that path (the host's form, without "[n]").</summary>
        protected static bool IsShown(string path)
        {
            return UnityEngine.Object.FindObjectsOfType<Transform>().Any(t => t.gameObject.activeInHierarchy && PathOf(t) == path);
        }

        static string PathOf(Transform t)
        {
            return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
        }

        /// <summary>A label of a shown frame, or null while the frame is not shown.</summary>
        protected static string Text(int frame, string path)
        {
            return App.CurGame.GUIFrameMgr.IsActive(frame) ? App.CurGame.GUIFrameMgr.GetFrame(frame).rootObject.transform.Find(path).GetComponent<UILabel>().text : null;
        }

        protected static bool ActiveSelf(int frame, string path)
        {
            return App.CurGame.GUIFrameMgr.GetFrame(frame).rootObject.transform.Find(path).gameObject.activeSelf;
        }
    }
}
