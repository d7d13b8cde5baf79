// Stand-in for a prefab's saved objects: a view file (Data/Resources/<asset name>.view beside the build) names
// the objects a prefab holds and the behaviours on them with their field values; no art, no layout.
//
// One line an object: its path from the prefab's root ("." is the root), the object's own values (tag=..., layer=name,
// active=false, position=x,y,z, rotation=x,y,z in degrees), then each behaviour by class name followed by its field
// values (name=value). A value is a number, a word, a "quoted text", @path for another object of the view (the
// field's component on it), or null for a reference the art leaves empty; a list is its values separated by commas;
// an event (NGUI's EventDelegate) is @path:Method. '#' at a line's start or after a space starts a comment (a name
// such as "i#text_1" keeps its '#'). A path or value with spaces is quoted: "UI Root/Camera", Field="@UI Root/Camera".
// A scene's view (Application.LoadLevelAsync) is built the same way, its root's children being the scene's root objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    internal static class View
    {
        static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>();

        // The view's root, an asset like a loaded prefab; null when the asset has no view.
        internal static GameObject Load(string assetName)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Data", "Resources", assetName + ".view");
            if (!File.Exists(file)) return null;
            var root = new GameObject(Path.GetFileName(assetName), false);
            var lines = new List<(GameObject, List<string>)>();
            foreach (string text in File.ReadAllLines(file))
            {
                List<string> tokens = Regex.Matches(Regex.Replace(text, "(^|\\s)#.*", ""), "(?:[^\\s\"]|\"[^\"]*\")+").Select(m => m.Value).ToList();
                if (tokens.Count > 0) lines.Add((At(root, tokens[0].Trim('"')), tokens.Skip(1).ToList()));
            }
            // The behaviours first, so that a value may name one on a later line.
            var behaviours = new List<MonoBehaviour>();
            var added = new Dictionary<(int, int), Component>();
            for (int l = 0; l < lines.Count; l++)
            {
                var (go, tokens) = lines[l];
                for (int i = 0; i < tokens.Count; i++)
                    if (!tokens[i].Contains("="))
                    {
                        Component made = added[(l, i)] = go.AddComponent(Class(tokens[i]));
                        if (made is MonoBehaviour mb) behaviours.Add(mb);
                    }
            }
            var empty = new List<(Component, string)>();
            for (int l = 0; l < lines.Count; l++)
            {
                var (go, tokens) = lines[l];
                Component target = null;
                for (int i = 0; i < tokens.Count; i++)
                {
                    int eq = tokens[i].IndexOf('=');
                    if (eq < 0) { target = added[(l, i)]; continue; }
                    string name = tokens[i].Substring(0, eq), value = tokens[i].Substring(eq + 1);
                    if (target != null && value == "null") empty.Add((target, name));
                    if (target != null) Set(target, name, value, root);
                    else if (name == "tag") go.tag = value;
                    else if (name == "active") go.activeSelfFlag = bool.Parse(value);
                    else if (name == "layer") go.layer = LayerMask.NameToLayer(value);
                    else if (name == "position") go.transform.localPosition = Vector(value);
                    else if (name == "rotation") go.transform.localRotation = Quaternion.Euler(Vector(value));
                    else throw new FormatException(file + ": " + name + " is no value of an object");
                }
            }
            // What the view leaves unset is blank art, as on any placeholder.
            foreach (Transform t in root.GetComponentsInChildren<Transform>(true)) t.gameObject.placeholder = true;
            foreach (MonoBehaviour mb in behaviours) EngineLoop.FillFromArt(mb);
            foreach (var (target, name) in empty) Set(target, name, "null", root);
            return root;
        }

        // "x,y,z": a scene's object's place or its angles.
        static Vector3 Vector(string value)
        {
            float[] xyz = value.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            return new Vector3(xyz[0], xyz[1], xyz[2]);
        }

        static GameObject At(GameObject root, string path)
        {
            GameObject go = root;
            if (path != ".")
                foreach (string part in path.Split('/'))
                {
                    Transform next = go.transform.children.FirstOrDefault(c => c.name == part);
                    if (next == null) { next = new GameObject(part, false).transform; next.parent = go.transform; }
                    go = next.gameObject;
                }
            return go;
        }

        static Type Class(string name)
        {
            Type type;
            if (!classes.TryGetValue(name, out type))
            {
                type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                    .FirstOrDefault(t => (t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t));
                classes[name] = type ?? throw new TypeLoadException("no behaviour class " + name);
            }
            return type;
        }

        static void Set(Component target, string name, string value, GameObject root)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) { f.SetValue(target, Convert(value, f.FieldType, root)); return; }
                PropertyInfo p = t.GetProperty(name, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (p != null && p.CanWrite) { p.SetValue(target, Convert(value, p.PropertyType, root)); return; }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        static object Convert(string value, Type type, GameObject root)
        {
            if (value == "null") return null;
            if (value.StartsWith("\"")) value = value.Trim('"');
            if (type == typeof(string)) return value;
            Type element = type.IsArray ? type.GetElementType() : type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
            if (element != null)
            {
                object[] items = value.Length == 0 ? new object[0] : value.Split(',').Select(v => Convert(v, element, root)).ToArray();
                Array array = Array.CreateInstance(element, items.Length);
                Array.Copy(items, array, items.Length);
                return type.IsArray ? array : Activator.CreateInstance(type, array);
            }
            if (value.StartsWith("@"))
            {
                string[] parts = value.Substring(1).Split(':');
                GameObject go = At(root, parts[0]);
                if (parts.Length == 2)
                {
                    MonoBehaviour target = go.GetComponents<MonoBehaviour>().FirstOrDefault(mb => mb.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null);
                    return Activator.CreateInstance(type, target, parts[1]);
                }
                if (type == typeof(GameObject) || type == typeof(Object)) return go;
                return go.GetComponents<Component>().FirstOrDefault(type.IsInstanceOfType) ?? go.AddComponent(type);
            }
            if (type.IsEnum) return Enum.Parse(type, value);
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
