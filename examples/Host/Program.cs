// The host's part of the engine: what a scene and the player loop do for the client, and no more.
using System;
using System.Threading;
using UnityEngine;

public static class Program
{
    // Usage: Host <server url, e.g. http://127.0.0.1:8082/api/> [seconds to run]
    public static void Main(string[] args)
    {
        string server = args.Length > 0 ? args[0] : "http://127.0.0.1:8082/api/";
        double seconds = args.Length > 1 ? double.Parse(args[1]) : double.PositiveInfinity;
        PlayerPrefs.SetString("GameServerURL", server);
        PlayerPrefs.SetString("SSOServerURL", server);

        // The boot scene's root object carries the start behaviour.
        new GameObject("GameApp").AddComponent<GameApp>();

        DateTime end = seconds == double.PositiveInfinity ? DateTime.MaxValue : DateTime.Now.AddSeconds(seconds);
        while (DateTime.Now < end && EngineLoop.Run(1))
        {
            Thread.Sleep((int)(EngineLoop.frameTime * 1000));
        }
    }
}
