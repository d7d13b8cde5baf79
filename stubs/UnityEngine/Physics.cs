// Stand-in for UnityEngine's physics: colliders keep their shape; nothing is simulated and no ray hits.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;

        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = default(RaycastHit);
            return false;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); } }
    }

    public class MeshCollider : Collider { }

    public class Rigidbody : Component
    {
        public bool isKinematic, useGravity = true;
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default(RaycastHit);
            return false;
        }
    }

    public class ParticleSystem : Component
    {
        public ParticleSystemSimulationSpace simulationSpace;

        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }

        public void Play(bool withChildren = true) { isPlaying = true; isPaused = false; }
        public void Stop(bool withChildren = true) { isPlaying = false; isPaused = false; }
        public void Pause(bool withChildren = true) { isPaused = true; }
        public void Simulate(float t) { }
        public void Clear(bool withChildren = true) { }
    }

    public enum ParticleSystemSimulationSpace { Local, World }
}
