// Stand-in for UnityEngine's physics: colliders keep their shape and a ray meets a collider's box; nothing is simulated.
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;

        /// <summary>
        /// A plain Collider, MeshCollider included, is a zero-size box at its position here; Unity
        /// gives the collider's real world bounds.
        /// </summary>
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = new RaycastHit { collider = this };
            return Meet(ray, out hitInfo.distance) && hitInfo.distance <= distance;
        }

        // Where the ray enters the box: the ray is taken into the box's own axes, then cut by its three slabs.
        internal virtual bool Meet(Ray ray, out float enter) { return Meet(ray, bounds.center, bounds.size, Quaternion.identity, out enter); }

        internal static bool Meet(Ray ray, Vector3 center, Vector3 size, Quaternion rotation, out float enter)
        {
            Quaternion back = Quaternion.Inverse(rotation);
            Vector3 o = back * (ray.origin - center), d = back * ray.direction;
            float near = 0f, far = float.MaxValue;
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, half = { size.x / 2f, size.y / 2f, size.z / 2f };
            for (int i = 0; i < 3; i++)
            {
                if (Mathf.Abs(ds[i]) < 1e-6f)
                {
                    if (Mathf.Abs(os[i]) > half[i]) { enter = 0f; return false; }
                    continue;
                }
                float a = (-half[i] - os[i]) / ds[i], b = (half[i] - os[i]) / ds[i];
                near = Mathf.Max(near, Mathf.Min(a, b));
                far = Mathf.Min(far, Mathf.Max(a, b));
            }
            enter = near;
            return near <= far;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); } }

        internal override bool Meet(Ray ray, out float enter) { return Meet(ray, bounds.center, bounds.size, transform.rotation, out enter); }
    }

    public class MeshCollider : Collider { }

    public class Rigidbody : Component
    {
        public bool isKinematic, useGravity = true;
    }

    public static class Physics
    {
        /// <summary>
        /// All layers are searched here; Unity's default mask leaves out the Ignore Raycast layer.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.MaxValue, -1); }

        // The nearest collider of the scene, on one of the mask's layers, that the ray meets within the distance.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            foreach (Collider c in EngineLoop.LiveObjects(typeof(Collider)).Cast<Collider>().Where(c => c.enabled && (layerMask & (1 << c.gameObject.layer)) != 0))
            {
                RaycastHit hit;
                if (c.Raycast(ray, out hit, distance) && (hitInfo.collider == null || hit.distance < hitInfo.distance)) hitInfo = hit;
            }
            return hitInfo.collider != null;
        }
    }

    public class ParticleSystem : Component
    {
        public ParticleSystemSimulationSpace simulationSpace;

        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }

        /// <summary>
        /// withChildren is ignored here, and Simulate and Clear do nothing; Unity acts on child
        /// systems and advances or empties the particles.
        /// </summary>
        public void Play(bool withChildren = true) { isPlaying = true; isPaused = false; }
        public void Stop(bool withChildren = true) { isPlaying = false; isPaused = false; }
        public void Pause(bool withChildren = true) { isPaused = true; }
        public void Simulate(float t) { }
        public void Clear(bool withChildren = true) { }
    }

    public enum ParticleSystemSimulationSpace { Local, World }
}
