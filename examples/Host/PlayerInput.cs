// The player's input as the engine delivers it: each line the player types is a click, tap or drag, played
// over the next frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class PlayerInput
{
    /// <summary>
    /// The frames of one typed line: each step sets what the next frame sees. Lines:
    /// "MsgName [int] [long]" clicks a shown button whose QuickParamButton carries that message (and values);
    /// "click path" is the engine's click on the object that path names;
    /// "type path text" types the text into the input field (NGUI's UIInput) that path names;
    /// "tap path" presses and releases the pointer where the player sees that object;
    /// "drag path x z" presses on the object, moves to the ground point (x, 0, z) and releases.
    /// A path is an object's name, then its children's names below it: "ServerSelectUI(Clone)/Grid/item0";
    /// of several shown objects of one name, "name[1]" is the second.
    /// </summary>
    public static IEnumerable<int> Play(string line)
    {
        string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) yield break;
        // A path may hold spaces ("UI Root/Camera"): it is the rest of the line, less a drag's two numbers.
        string path = string.Join(" ", words.Skip(1).Take(words[0] == "drag" ? words.Length - 3 : words.Length - 1));
        switch (words[0])
        {
            case "click":
                GameObject target = Find(path);
                if (target != null) target.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
                yield return 0;
                break;
            case "type":
                GameObject field = Find(words.ElementAtOrDefault(1));
                UIInput input = field == null ? null : field.GetComponents<UIInput>().FirstOrDefault();
                if (input != null) input.value = string.Join(" ", words.Skip(2));
                else if (field != null) Console.Error.WriteLine("Host: " + words[1] + " is no input field");
                yield return 0;
                break;
            case "tap":
            case "drag":
                GameObject pressed = Find(path);
                if (pressed == null || Camera.main == null) yield break;
                Vector2 from = Screen(SeenBy(pressed), pressed.transform.position), to = from;
                if (words[0] == "drag")
                    to = Screen(Camera.main, new Vector3(float.Parse(words[words.Length - 2], CultureInfo.InvariantCulture), 0f, float.Parse(words[words.Length - 1], CultureInfo.InvariantCulture)));
                const int moves = 5;
                for (int i = 0; i <= (to == from ? 0 : moves); i++)
                {
                    EngineLoop.Pointer(Vector2.Lerp(from, to, i / (float)moves), true);
                    yield return i;
                }
                EngineLoop.Pointer(to, false);
                yield return moves + 1;
                break;
            default:
                QuickParamButton button = UnityEngine.Object.FindObjectsOfType<QuickParamButton>().FirstOrDefault(b => b.MsgName == words[0]
                    && (words.Length < 2 || b._int == int.Parse(words[1])) && (words.Length < 3 || b._long == long.Parse(words[2])));
                if (button == null) Console.Error.WriteLine("Host: no button " + line + " is shown");
                else button.gameObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
                yield return 0;
                break;
        }
    }

    static Vector2 Screen(Camera camera, Vector3 world)
    {
        Vector3 p = camera.WorldToScreenPoint(world);
        return new Vector2(p.x, p.y);
    }

    // The camera the player sees the object through: a widget's event camera (NGUI's UICamera that draws and takes
    // its layer, the deepest first), else the scene's camera.
    static Camera SeenBy(GameObject go)
    {
        UICamera widgets = UnityEngine.Object.FindObjectsOfType<UICamera>().Where(u => u.camera != null && u.camera.enabled
            && (u.camera.cullingMask & u.eventReceiverMask & (1 << go.layer)) != 0).OrderByDescending(u => u.camera.depth).FirstOrDefault();
        return widgets != null ? widgets.camera : Camera.main;
    }

    // The shown object of the path's first name, then each next name among its children.
    static GameObject Find(string path)
    {
        Transform t = null;
        foreach (string part in (path ?? "").Split('/'))
        {
            int at = part.EndsWith("]") ? part.LastIndexOf('[') : -1;
            string name = at < 0 ? part : part.Substring(0, at);
            int index = at < 0 ? 0 : int.Parse(part.Substring(at + 1, part.Length - at - 2));
            IEnumerable<Transform> among = t == null ? UnityEngine.Object.FindObjectsOfType<Transform>() : t.Cast<Transform>();
            t = among.Where(c => c.name == name && c.gameObject.activeInHierarchy).ElementAtOrDefault(index);
            if (t == null)
            {
                Console.Error.WriteLine("Host: no object " + path + " is shown");
                return null;
            }
        }
        return t.gameObject;
    }
}
