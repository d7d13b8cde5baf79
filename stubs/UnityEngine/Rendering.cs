// Stand-in for UnityEngine's rendering (cameras, renderers, materials, shaders, textures, lights, GL, Graphics,
// Gizmos): nothing is drawn; objects keep what is set on them, and a camera's projections do their maths.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public int cullingMask = -1;
        public float orthographicSize = 5f, fieldOfView = 60f, depth;
        public float nearClipPlane = 0.3f, farClipPlane = 1000f;
        public bool orthographic;
        public Rect rect = new Rect(0f, 0f, 1f, 1f);
        public RenderTexture targetTexture;
        public CameraClearFlags clearFlags;
        public Color backgroundColor;
        /// <summary>
        /// These matrices are only held here and never follow the transform or the projection
        /// settings, as Unity's do.
        /// </summary>
        public Matrix4x4 worldToCameraMatrix, cameraToWorldMatrix, projectionMatrix;

        // The first live camera tagged MainCamera.
        public static Camera main
        {
            get { return EngineLoop.LiveObjects(typeof(Camera)).Cast<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera"); }
        }

        public float near { get { return nearClipPlane; } set { nearClipPlane = value; } }
        public float far { get { return farClipPlane; } set { farClipPlane = value; } }
        float m_Aspect;

        // The screen's shape unless one was set.
        public float aspect { get { return m_Aspect > 0f ? m_Aspect : pixelWidth / pixelHeight; } set { m_Aspect = value; } }
        public float pixelWidth { get { return Screen.width * rect.width; } }
        public float pixelHeight { get { return Screen.height * rect.height; } }

        public Rect pixelRect
        {
            get { return new Rect(Screen.width * rect.x, Screen.height * rect.y, pixelWidth, pixelHeight); }
            set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
        }

        public void CopyFrom(Camera other)
        {
            cullingMask = other.cullingMask; orthographicSize = other.orthographicSize; fieldOfView = other.fieldOfView;
            depth = other.depth; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane;
            orthographic = other.orthographic; rect = other.rect; targetTexture = other.targetTexture;
            clearFlags = other.clearFlags; backgroundColor = other.backgroundColor;
            // Unity's CopyFrom also gives this camera the other camera's layer; here the layer and
            // any aspect that was set stay as they were.
            transform.position = other.transform.position;
            transform.rotation = other.transform.rotation;
        }

        public void Render() { }

        // Half the view's height at the given distance in front of the camera.
        float HalfHeight(float distance)
        {
            return orthographic ? orthographicSize : distance * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = HalfHeight(local.z);
            return new Vector3(local.x / (2f * h * aspect) + 0.5f, local.y / (2f * h) + 0.5f, local.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float h = HalfHeight(position.z);
            var local = new Vector3((position.x - 0.5f) * 2f * h * aspect, (position.y - 0.5f) * 2f * h, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
            return new Ray(near, far - near);
        }
    }

    public enum CameraClearFlags { Skybox = 1, Color = 2, Depth = 3, Nothing = 4 }

    // Only handed on here.
    public struct Matrix4x4 { }

    public class Renderer : Component
    {
        public bool enabled = true;
        /// <summary>
        /// These are two separate fields here; in Unity, reading material gives this renderer its
        /// own copy of sharedMaterial.
        /// </summary>
        public Material material, sharedMaterial;
        public Material[] sharedMaterials = new Material[0];

        /// <summary>
        /// This is a zero-size box at the position here, not the world bounds of the mesh that
        /// Unity gives.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer { }

    public class LineRenderer : Renderer
    {
        public void SetPosition(int index, Vector3 position) { }
    }

    public class Material : Object
    {
        public Shader shader;
        public Texture mainTexture;
        public Vector2 mainTextureOffset;
        public Color color = Color.white;
        public int renderQueue;

        public Material(Shader shader) { this.shader = shader; }

        public Material(Material source)
        {
            shader = source.shader; mainTexture = source.mainTexture; mainTextureOffset = source.mainTextureOffset;
            color = source.color; renderQueue = source.renderQueue;
        }

        /// <summary>
        /// These setters store nothing here, so later reads see no change; Unity keeps each named
        /// value on the material.
        /// </summary>
        public void SetColor(string propertyName, Color value) { }
        public void SetTexture(string propertyName, Texture value) { }
        public void SetFloat(string propertyName, float value) { }
        public void SetInt(string propertyName, int value) { }
        public bool SetPass(int pass) { return true; }
    }

    public class Shader : Object
    {
        public bool isSupported { get { return true; } }

        /// <summary>
        /// Any name gives a new Shader here; Unity returns null for a shader it cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Texture : Object
    {
        public FilterMode filterMode;

        /// <summary>
        /// Every Texture2D reports 0 by 0 here; Unity gives the image's size.
        /// </summary>
        public virtual int width { get { return 0; } }
        public virtual int height { get { return 0; } }
    }

    public class Texture2D : Texture { }

    public enum FilterMode { Point, Bilinear, Trilinear }

    public class RenderTexture : Texture
    {
        bool created;
        readonly int w, h;

        RenderTexture(int width, int height) { w = width; h = height; }

        public static RenderTexture active { get; set; }
        public override int width { get { return w; } }
        public override int height { get { return h; } }

        /// <summary>
        /// Each call builds a new texture and ignores depthBuffer; Unity may hand back a pooled
        /// one.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height); }

        public bool IsCreated() { return created; }
        public bool Create() { return created = true; }
        public void Release() { created = false; }
        public void MarkRestoreExpected() { }
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
        public Color color = Color.white;
        public LightShadows shadows;
        public LightRenderMode renderMode;
        public LightType type = LightType.Point;
    }

    public enum LightShadows { None, Hard, Soft }
    public enum LightRenderMode { Auto, ForcePixel, ForceVertex }
    public enum LightType { Spot, Directional, Point }

    public sealed class LightmapData
    {
        public Texture2D lightmapFar, lightmapNear;
    }

    public static class LightmapSettings
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
    }

    public static class RenderSettings
    {
        public static Color fogColor { get; set; }
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color ambientLight { get; set; }
        public static Material skybox { get; set; }
    }

    public class Font : Object { }

    public static class GL
    {
        public const int TRIANGLE_STRIP = 5;

        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
        public static void PushMatrix() { }
        public static void PopMatrix() { }
        public static void LoadOrtho() { }
        public static void Begin(int mode) { }
        public static void End() { }
        public static void Vertex3(float x, float y, float z) { }
    }

    public static class Graphics
    {
        public static void DrawTexture(Rect screenRect, Texture texture) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat = null) { }
    }

    public static class Gizmos
    {
        public static Color color { get; set; }

        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }

    // Immediate-mode GUI: nothing is drawn and no button is ever pressed.
    public static class GUI
    {
        public static GUISkin skin { get; set; }
        public static Color contentColor { get; set; }

        public static void Label(Rect position, string text) { }
        public static void Box(Rect position, string text) { }
        public static bool Button(Rect position, string text) { return false; }
    }

    public static class GUILayout
    {
        public static void Label(Texture image, params GUILayoutOption[] options) { }
    }

    public sealed class GUILayoutOption { }

    public class GUISkin : Object { }
}
