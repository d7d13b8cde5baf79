// Stand-in for the engine's player loop: the host calls EngineLoop.Run to play frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        // Each frame moves Time.time on by this many seconds.
        public static float frameTime = 1f / 30f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Object> doomed = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();

        // Plays the given number of frames, or fewer if Application.Quit is called; false once it has been.
        public static bool Run(int frames)
        {
            for (int i = 0; i < frames && !Application.quitting; i++) Frame();
            return !Application.quitting;
        }

        // The player's pointer as the next frames see it: where it is on the screen and whether it is pressed.
        public static void Pointer(Vector2 position, bool pressed)
        {
            Input.pointer = position;
            Input.pressed = pressed;
        }

        static void Frame()
        {
            Time.Advance(frameTime);
            foreach (MonoBehaviour mb in behaviours.ToList())
                if (mb.enableCalled && !mb.started) { mb.started = true; Call(mb, "Start"); }
            Send("Update");
            foreach (MonoBehaviour mb in behaviours.ToList())
            {
                if (mb.destroyed) continue;
                foreach (MonoBehaviour.Invocation inv in mb.invocations.Where(i => i.due <= Time.time).ToList())
                {
                    if (inv.repeat > 0f) inv.due += inv.repeat;
                    else mb.invocations.Remove(inv);
                    if (!Call(mb, inv.method))
                        Debug.LogError("Trying to Invoke method: " + mb.GetType().Name + "." + inv.method + " couldn't be called.");
                }
                if (!mb.gameObject.activeInHierarchy) continue;
                foreach (Coroutine co in mb.coroutines.ToList()) co.Step();
                mb.coroutines.RemoveAll(co => co.done);
            }
            Send("LateUpdate");
            Send("OnGUI");
            while (doomed.Count > 0)
            {
                List<Object> now = doomed.ToList();
                doomed.Clear();
                foreach (Object obj in now) Object.DestroyImmediate(obj);
            }
        }

        // To every started script that is on at the moment of its call.
        static void Send(string message)
        {
            foreach (MonoBehaviour mb in behaviours.ToList())
                if (mb.enableCalled && mb.started) Call(mb, message);
        }

        internal static void QueueDestroy(Object obj) { if (obj != null) doomed.Add(obj); }

        internal static void Quit()
        {
            foreach (MonoBehaviour mb in behaviours.ToList()) Call(mb, "OnApplicationQuit");
        }

        // Brings a script in line with its object's state: Awake once when it first goes live, then
        // OnEnable or OnDisable as it turns on or off; coroutines stop when its object goes inactive.
        internal static void Refresh(MonoBehaviour mb)
        {
            // A script that is switched in its constructor is not on an object yet: AddComponent brings it in line.
            if (mb.destroyed || mb.gameObject == null) return;
            if (mb.gameObject.activeInHierarchy && !mb.awoken)
            {
                mb.awoken = true;
                behaviours.Add(mb);
                Call(mb, "Awake");
            }
            bool on = !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
            if (on != mb.enableCalled)
            {
                mb.enableCalled = on;
                Call(mb, on ? "OnEnable" : "OnDisable");
            }
            if (!mb.gameObject.activeInHierarchy) mb.coroutines.Clear();
        }

        internal static void RefreshTree(GameObject go)
        {
            foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>()) Refresh(mb);
            foreach (Transform child in go.transform.children.ToList()) RefreshTree(child.gameObject);
        }

        internal static void Retire(MonoBehaviour mb)
        {
            if (mb.enableCalled) { mb.enableCalled = false; Call(mb, "OnDisable"); }
            if (mb.awoken) Call(mb, "OnDestroy");
            behaviours.Remove(mb);
            mb.coroutines.Clear();
            mb.invocations.Clear();
        }

        // Calls the script's method of that name, of any access, declared on its class or a base.
        // With a value, a method taking one parameter of a fitting type is preferred; false if none fits.
        internal static bool Call(MonoBehaviour mb, string name, object value = null, bool withValue = false)
        {
            MethodInfo best = null;
            foreach (MethodInfo m in Methods(mb.GetType(), name))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 0 && (best == null || value == null)) best = m;
                else if (ps.Length == 1 && withValue && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))
                    && (best == null || value != null)) best = m;
            }
            if (best == null) return false;
            try
            {
                object result = best.Invoke(mb, best.GetParameters().Length == 0 ? null : new[] { value });
                if (result is IEnumerator routine) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            return true;
        }

        static MethodInfo[] Methods(Type type, string name)
        {
            MethodInfo[] found;
            if (!methods.TryGetValue((type, name), out found))
            {
                found = new MethodInfo[0];
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && found.Length == 0; t = t.BaseType)
                    found = t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition).ToArray();
                methods[(type, name)] = found;
            }
            return found;
        }

        // Game objects of the scene, or their components, of the given type.
        internal static IEnumerable<Object> LiveObjects(Type type)
        {
            foreach (GameObject go in objects.ToList())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) yield return go;
                foreach (Component c in go.components.ToList())
                    if (type.IsInstanceOfType(c)) yield return c;
            }
        }

        // Copies a hierarchy with its components. As the engine does, it copies the fields it would
        // save (public or [SerializeField], not [NonSerialized]) and points references into the copied
        // hierarchy at their copies. The copy is a scene object; Awake and OnEnable run once it is built.
        internal static Transform CloneTree(GameObject original)
        {
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyObjects(original, map, original.name + "(Clone)");
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component from && !(from is Transform))
                    for (Type t = from.GetType(); t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                        foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                            if (Saved(f)) f.SetValue(pair.Value, CopyValue(f.GetValue(from), map, 0));
            foreach (Object made in map.Values)
                if (made is GameObject go) { go.inScene = true; objects.Add(go); }
            if (copy.activeInHierarchy) RefreshTree(copy);
            return copy.transform;
        }

        static GameObject CopyObjects(GameObject from, Dictionary<Object, Object> map, string name)
        {
            var to = new GameObject(name, false) { layer = from.layer, tag = from.tag, placeholder = from.placeholder, activeSelfFlag = from.activeSelfFlag };
            map[from] = to;
            map[from.transform] = to.transform;
            foreach (Component c in from.components.Skip(1))
            {
                Component made = to.Attach((Component)Activator.CreateInstance(c.GetType(), true));
                if (c is Behaviour b) ((Behaviour)made).enabled = b.enabled;
                map[c] = made;
            }
            foreach (Transform child in from.transform.children)
                CopyObjects(child.gameObject, map, child.name).transform.parent = to.transform;
            to.transform.localPosition = from.transform.localPosition;
            to.transform.localRotation = from.transform.localRotation;
            to.transform.localScale = from.transform.localScale;
            return to;
        }

        // An instance made with the parameterless constructor, or with none run where there is no such constructor.
        internal static object New(Type type)
        {
            return type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
                ? Activator.CreateInstance(type, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
        }

        // A script on a placeholder stands where the art's script stood: what the art would have given its
        // saved fields is blank too - a widget or object is a placeholder child named after the field, a
        // material a blank one, a list is empty.
        internal static void FillFromArt(Component c)
        {
            int depth = 0;
            for (Transform t = c.transform; t != null; t = t.parent) depth++;
            for (Type type = c.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
                foreach (FieldInfo f in type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!Saved(f) || f.GetValue(c) != null) continue;
                    Type ft = f.FieldType;
                    if (ft == typeof(string)) f.SetValue(c, "");
                    else if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(ft));
                    else if (depth < 8 && (ft == typeof(GameObject) || (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract)))
                    {
                        var child = new GameObject(f.Name, c.gameObject.inScene) { placeholder = true };
                        child.transform.parent = c.transform;
                        f.SetValue(c, ft == typeof(GameObject) ? child : (object)child.GetComponent(ft));
                    }
                    else if (ft == typeof(Material)) f.SetValue(c, new Material((Shader)null) { name = f.Name });
                }
        }

        static bool Saved(FieldInfo f)
        {
            return (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && Saved(f.FieldType);
        }

        static bool Saved(Type t)
        {
            if (t.IsArray) return Saved(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Saved(t.GetGenericArguments()[0]);
            return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
                || (t.IsClass && t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t) && !typeof(IEnumerable).IsAssignableFrom(t));
        }

        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            if (depth > 7) return value;
            if (value is Object obj) return map.TryGetValue(obj, out Object mapped) ? mapped : obj;
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(CopyValue(item, map, depth + 1));
                return copy;
            }
            if (value == null || value is string || value.GetType().IsValueType) return value;
            Type type = value.GetType();
            object made = New(type);
            for (Type t = type; t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (Saved(f)) f.SetValue(made, CopyValue(f.GetValue(value), map, depth + 1));
            return made;
        }
    }
}
