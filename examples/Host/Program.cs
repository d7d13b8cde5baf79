// The host's part of the engine: what a scene and the player loop do for the client, and no more.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

public static class Program
{
    // Usage: Host <server url, e.g. http://127.0.0.1:8082/api/> [seconds to run]
    // The player types on the standard input, one line a click, tap or drag (PlayerInput).
    public static void Main(string[] args)
    {
        string server = args.Length > 0 ? args[0] : "http://127.0.0.1:8082/api/";
        double seconds = args.Length > 1 ? double.Parse(args[1]) : double.PositiveInfinity;
        PlayerPrefs.SetString("GameServerURL", server);
        PlayerPrefs.SetString("SSOServerURL", server);

        var typed = new BlockingCollection<string>();
        new Thread(() => { for (string line; (line = Console.ReadLine()) != null;) typed.Add(line); }) { IsBackground = true }.Start();

        PlaceScene();
        // The boot scene's root object carries the start behaviour.
        new GameObject("GameApp").AddComponent<GameApp>();

        DateTime end = seconds == double.PositiveInfinity ? DateTime.MaxValue : DateTime.Now.AddSeconds(seconds);
        IEnumerator<int> playing = null;
        while (DateTime.Now < end)
        {
            if (playing == null && typed.TryTake(out string line)) playing = PlayerInput.Play(line).GetEnumerator();
            if (playing != null && !playing.MoveNext()) playing = null;
            if (!EngineLoop.Run(1)) break;
            Thread.Sleep((int)(EngineLoop.frameTime * 1000));
        }
    }

    /// <summary>
    /// What only the scenes would give and the code reads: the scenes' camera looks down on the ground
    /// from above, and the crusade's airship flies under it. Tests place them the same way.
    /// </summary>
    public static void PlaceScene()
    {
        Transform sceneCamera = GameObject.Find("Main Camera").transform;
        sceneCamera.tag = "MainCamera";
        sceneCamera.GetComponent<Camera>();
        sceneCamera.position = new Vector3(0, 30, -30);
        sceneCamera.rotation = Quaternion.Euler(45, 0, 0);
        var airShip = new GameObject("AirShip");
        airShip.transform.parent = sceneCamera;
        airShip.AddComponent<CrusadeBoatController>();
    }
}
