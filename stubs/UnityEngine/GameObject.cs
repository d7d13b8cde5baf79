// Stand-in for UnityEngine.GameObject: a named node of the scene with its components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfFlag = true;
        // False for assets (loaded prefabs): they take no part in the frame loop.
        internal bool inScene;
        // A blank stand-in for missing art: Transform.Find and GetComponent supply what is asked.
        internal bool placeholder;

        /// <summary>
        /// Any int is kept in this stub, while Unity takes only layers 0 to 31 and logs an error
        /// for others.
        /// </summary>
        public int layer;
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            Attach(new Transform());
            if (inScene) EngineLoop.objects.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return activeSelfFlag; } }

        public bool activeInHierarchy
        {
            get { return inScene && !destroyed && activeSelfFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            bool was = activeInHierarchy;
            activeSelfFlag = value;
            if (was != activeInHierarchy) EngineLoop.RefreshTree(this);
        }

        public Animation animation { get { return GetComponent<Animation>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

        internal T Attach<T>(T component) where T : Component
        {
            component.go = this;
            components.Add(component);
            return component;
        }

        public Component AddComponent(Type type)
        {
            // Only the first type a RequireComponent names is added in this stub, while Unity also
            // adds the second and third types the attribute can name.
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (FindComponent(require.m_Type0) == null) AddComponent(require.m_Type0);
            Component added = Attach((Component)Activator.CreateInstance(type, true));
            if (placeholder && added is MonoBehaviour) EngineLoop.FillFromArt(added);
            // The art's renderers carry a material: a blank one.
            if (placeholder && added is Renderer renderer) renderer.material = renderer.sharedMaterial = new Material((Shader)null);
            if (added is MonoBehaviour mb) EngineLoop.Refresh(mb);
            return added;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        Component FindComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        // On a placeholder a missing component is added, so code written for the art finds what it asks for.
        public Component GetComponent(Type type)
        {
            Component c = FindComponent(type);
            if (c == null && placeholder && !type.IsAbstract && typeof(Component).IsAssignableFrom(type)) c = AddComponent(type);
            return c;
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public T[] GetComponents<T>() where T : Component { return components.OfType<T>().Where(c => !c.destroyed).ToArray(); }

        internal void Collect<T>(bool includeInactive, List<T> into) where T : Component
        {
            if (!includeInactive && !(inScene ? activeInHierarchy : activeSelfFlag)) return;
            into.AddRange(GetComponents<T>());
            foreach (Transform child in transform.children) child.gameObject.Collect(includeInactive, into);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : Component
        {
            var found = new List<T>();
            Collect(includeInactive, found);
            // Art is drawn: a placeholder asked for its renderers has one.
            if (found.Count == 0 && placeholder && typeof(Renderer).IsAssignableFrom(typeof(T))) found.Add(GetComponent<T>());
            return found.ToArray();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            T found = GetComponentsInChildren<T>().FirstOrDefault();
            return found == null && placeholder ? GetComponent<T>() : found;
        }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            Deliver(methodName, value, options, new[] { this });
        }

        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            Deliver(methodName, parameter, options, GetComponentsInChildren<Transform>().Select(t => t.gameObject));
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            var chain = new List<GameObject>();
            for (Transform t = transform; t != null; t = t.parent) chain.Add(t.gameObject);
            Deliver(methodName, value, options, chain);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }

        static void Deliver(string methodName, object value, SendMessageOptions options, IEnumerable<GameObject> targets)
        {
            bool received = false;
            foreach (GameObject go in targets.ToList())
                if (go.activeInHierarchy)
                    foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
                        received |= EngineLoop.Call(mb, methodName, value, true);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // A path such as "UI Root/Camera" starts at a root object; a plain name matches any active object.
        public static GameObject Find(string name)
        {
            string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
            bool rootShown = false;
            foreach (GameObject go in EngineLoop.objects.ToList())
            {
                if (go.name != parts[0] || !go.activeInHierarchy) continue;
                if (parts.Length == 1) return go;
                if (go.transform.parent != null) continue;
                rootShown = true;
                Transform t = go.transform.Find(parts[1]);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            // A shown root without the object asked for (a screen's button not made yet) answers null, as the engine does.
            if (rootShown) return null;
            // The scenes are missing art too: an object of theirs that is asked for is a blank placeholder.
            var made = new GameObject(parts[0], true) { placeholder = true };
            return parts.Length == 1 ? made : made.transform.Find(parts[1]).gameObject;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }

        /// <summary>
        /// A tag that was never defined gives an empty array here, and null from FindWithTag, while
        /// Unity throws because the tag is not defined.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return EngineLoop.objects.Where(go => go.tag == tag && go.activeInHierarchy).ToArray();
        }

        internal override Object Clone() { return EngineLoop.CloneTree(this).gameObject; }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            foreach (MonoBehaviour mb in GetComponents<MonoBehaviour>()) EngineLoop.Retire(mb);
            foreach (Transform child in transform.children.ToList()) child.gameObject.DestroyNow();
            transform.Detach();
            foreach (Component c in components) c.destroyed = true;
            destroyed = true;
            EngineLoop.objects.Remove(this);
            Resources.Forget(this);
        }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
}
