/*
 * Drives one Probe MonoBehaviour through engine frames to check the order of its callbacks: Awake
 * runs when the component is added, Start runs before the first Update, a coroutine resumes after
 * its waited time, and SendMessage reaches a private method.
 */
using System.Collections;
using UnityEngine;
using Xunit;

namespace Tests.Engine
{
    // The engine stand-in keeps one scene and one clock per process: tests that run frames share this collection.
    [Collection("Engine")]
    public class FrameLoopTests
    {
        class Probe : MonoBehaviour
        {
            public string log = "";

            void Awake() { log += "A"; }
            void Start() { log += "S"; StartCoroutine(Wait()); }
            void Update() { log += "U"; }
            void Ping(string s) { log += s; }

            IEnumerator Wait()
            {
                yield return new WaitForSeconds(0.1f);
                log += "W";
            }
        }

        [Fact]
        public void HostFramesRunScriptsAndResumeCoroutinesAfterTheirWait()
        {
            var go = new GameObject("probe");
            Probe probe = go.AddComponent<Probe>();
            Assert.Equal("A", probe.log);

            EngineLoop.Run(2);
            // Two frames give one Start and then one Update per frame, so the log reads "ASUU".
            Assert.Equal("ASUU", probe.log);

            EngineLoop.Run(5);
            // Five more frames are expected to cover the 0.1-second wait that Start's coroutine
            // set up.
            Assert.Contains("W", probe.log);

            go.SendMessage("Ping", "P");
            Assert.EndsWith("P", probe.log);
            Object.DestroyImmediate(go);
        }
    }
}
