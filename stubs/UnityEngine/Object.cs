// Stand-in for UnityEngine.Object: the base of engine objects; a destroyed object equals null.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        static int lastId;
        int id;
        internal bool destroyed;

        public virtual string name { get; set; }
        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return id != 0 ? id : (id = ++lastId); }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x.destroyed, yNull = (object)y == null || y.destroyed;
            return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object exists) { return exists != null; }

        public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
        public override int GetHashCode() { return GetInstanceID(); }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        // A copy of an asset such as a material or texture; game objects and components copy their hierarchy.
        internal virtual Object Clone()
        {
            Object copy = (Object)MemberwiseClone();
            copy.id = 0;
            return copy;
        }

        /// <summary>
        /// A null original throws NullReferenceException from Clone here, where Unity's Instantiate
        /// throws ArgumentException.
        /// </summary>
        public static Object Instantiate(Object original) { return original.Clone(); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object copy = original.Clone();
            Transform t = copy is GameObject go ? go.transform : ((Component)copy).transform;
            t.position = position;
            t.rotation = rotation;
            return copy;
        }

        // The object goes at the end of the frame, as in the engine; till then it still compares non-null.
        public static void Destroy(Object obj) { EngineLoop.QueueDestroy(obj); }
        public static void DestroyObject(Object obj) { Destroy(obj); }
        public static void DestroyImmediate(Object obj) { if (obj != null) obj.DestroyNow(); }

        internal virtual void DestroyNow() { destroyed = true; Resources.Forget(this); }

        // The object's root outlives scene loads (Application.LoadLevelAsync).
        public static void DontDestroyOnLoad(Object target)
        {
            Transform t = target is GameObject go ? go.transform : target is Component c ? c.transform : null;
            if (t != null) Application.kept.Add(t.root.gameObject);
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = EngineLoop.LiveObjects(type).ToList();
            Array typed = Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++) typed.SetValue(found[i], i);
            return typed as Object[] ?? found.ToArray();
        }

        public static T[] FindObjectsOfType<T>() where T : Object { return EngineLoop.LiveObjects(typeof(T)).Cast<T>().ToArray(); }
        public static T FindObjectOfType<T>() where T : Object { return EngineLoop.LiveObjects(typeof(T)).Cast<T>().FirstOrDefault(); }
    }

    public enum HideFlags { None = 0, HideAndDontSave = 13 }
}
