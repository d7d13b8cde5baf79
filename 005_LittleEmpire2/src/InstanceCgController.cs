/*
 * Plays a scripted camera sequence: Start instantiates the animation and effect prefabs, starts
 * loading each warrior's model and textures, and swaps in its own fog. LateUpdate waits until
 * every warrior has loaded, then steps through shots, each a frame range of one animation clip at
 * 30 frames per second, keeping the camera on the shot's mover and aimed at its target. After the
 * last shot the mask fades in and Finish tears everything down, restores fog and calls OnFinshed;
 * Skip runs Finish at once.
 */
using System;
using LittleEmpire2.Base;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.Base.ResMgr;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using UnityEngine;

public class InstanceCgController : MonoBehaviour
{
    public delegate void OnFinishCallback();
    public OnFinishCallback OnFinshed;

    public Camera camera;
    /// <summary>
    /// Names of camera mover children in the animation instance; startFrame and endFrame give each
    /// shot's range, index for index.
    /// </summary>
    public string[] cameraBoxeNames;
    public GameObject aniPerf;
    public int[] startFrame;
    public int[] endFrame;
    /// <summary>
    /// warriorGids and warriorNames are parallel: each gid's model skins the child of the same
    /// name.
    /// </summary>
    public int[] warriorGids;
    public string[] warriorNames;
    public GameObject fxPerf;
    public UIPanel mask;
    public float backgroundAudioStartTime = 10;


    /// <summary>
    /// -1 means no shot has started; LateUpdate advances it before first use.
    /// </summary>
    private int currentCameraIndex = -1;

    private GameObject animationGO;

    private AnimationState currentAni;
    private float currentTime;
    private GameObject currentMoveTarget;
    private GameObject currentTarget;
    private bool finished = false;
    private GameObject fxRoot;
    private int currentLoadedWarriorCount = 0;

    private Color originalFogColor;
    private float originalFogStart;
    private float originalFogEnd;
    private int currentCameraUsed = 1;
    private float gameTime = 21;
    private float fogStart = 5;
    private readonly Color newFogColor = new Color(44f / 255, 68f / 255, 92f / 255);

    private bool bkDone = false;

    // Use this for initialization
    void Start()
    {
        LoadResource();

        originalFogColor = RenderSettings.fogColor;
        originalFogStart = RenderSettings.fogStartDistance;
        originalFogEnd = RenderSettings.fogEndDistance;

        RenderSettings.fogColor = newFogColor;
        RenderSettings.fogStartDistance = fogStart;
        // Fog starts at 5 and ends at gameTime, 21; the original values saved above are restored
        // in Finish.
        RenderSettings.fogEndDistance = gameTime;
    }

    void LoadResource()
    {
        animationGO = Instantiate(aniPerf) as GameObject;
        fxRoot = Instantiate(fxPerf) as GameObject;
        for (int i = 0; i < warriorGids.Length; i++)
        {
            GameObject mod = animationGO.transform.FindChild(warriorNames[i]).gameObject;
            new TextureLoader(warriorGids[i], mod, delegate
            {
                currentLoadedWarriorCount++;
            });
        }
    }
    

    void LateUpdate()
    {
        if (finished)
        {
            return;
        }
        // Nothing advances, including the music countdown, until every warrior's textures are
        // applied.
        if (currentLoadedWarriorCount != warriorGids.Length)
        {
            return;
        }

        backgroundAudioStartTime -= Time.deltaTime;
        // The fight music starts once, backgroundAudioStartTime seconds after loading completes.
        if (backgroundAudioStartTime < 0 && !bkDone)
        {
            App.Sound.PlayBkMusic(LittleEmpire2.Base.Sound.MusicResources.fight);
            bkDone = true;
        }

        // currentAni is null only before the first shot, which also keeps endFrame from being read
        // at index -1. A shot from frame 60 to 150 lasts (150 - 60) / 30 = 3 seconds.
        if (currentAni == null || currentTime > (float)(endFrame[currentCameraIndex] - startFrame[currentCameraIndex]) / 30)
        {
            RemoveCurrentCamera();
            currentCameraIndex++;
            Logger.Log("currentCameraIndex " + currentCameraIndex);
            if (currentCameraIndex < cameraBoxeNames.Length)
            {
                PlayNextCamera();
                if (currentCameraIndex == 0)
                {
                    StartPlay();
                }
            }
            else
            {
                finished = true;
                Logger.Log("Finish");
                // The mask fades from 0 to 1 over a second, then iTween calls Finish by name.
                iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time", 1.0f, "onupdate", "FadeScreen", "oncomplete", "Finish"));
            }

        }

        // The camera copies the mover's position and faces the target every frame, after the
        // animation has posed them.
        if (currentTarget != null)
        {
            camera.transform.position = currentMoveTarget.transform.position;
            camera.transform.LookAt(currentTarget.transform);
        }

        currentTime += Time.deltaTime;
    }

    private void StartPlay()
    {
        animationGO.transform.parent = null;
        animationGO.transform.localScale = Vector3.one;
        iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "time", 1.0f, "onupdate", "FadeScreen"));
        var pd = fxRoot.GetComponent<CGEffectDelayPlayer>();
        // Starts the timed effects in the effect prefab together with the first shot.
        pd.start = true;
        App.Sound.Play("cg", false, 2, false);
    }

    private void FadeScreen(float val)
    {
        if (mask != null)
        {
            mask.alpha = val;
        }
    }

    /// <summary>
    /// Destroy is deferred to the end of the frame, so the lines after destroying this object still
    /// run.
    /// </summary>
    private void Finish()
    {
        Destroy(camera);
        if (OnFinshed != null)
        {
            OnFinshed();
        }
        Destroy(gameObject);
        if (mask != null)
        {
            Destroy(mask.gameObject);
        }

        Destroy(animationGO);
        Destroy(fxRoot);

        RenderSettings.fogColor = originalFogColor;
        RenderSettings.fogStartDistance = originalFogStart;
        RenderSettings.fogEndDistance = originalFogEnd;
      
        App.Sound.PlayBkMusic(LittleEmpire2.Base.Sound.MusicResources.fight);
    }

    private void RemoveCurrentCamera()
    {
        camera.transform.parent = gameObject.transform;
    }

    private void PlayNextCamera()
    {
        String cameraName = cameraBoxeNames[currentCameraIndex];
        currentMoveTarget = animationGO.transform.FindChild(cameraName).gameObject;
        // The look target is a sibling named after the mover with .Target appended.
        currentTarget = currentMoveTarget.transform.parent.FindChild(cameraName + ".Target").gameObject;

        Animation ani = currentMoveTarget.transform.parent.animation;

        currentAni = ani["Take 001"];
        // Jumps the clip to the shot's first frame, e.g. frame 60 at 2 s, and Sample poses the
        // scene immediately.
        currentAni.time = startFrame[currentCameraIndex] / 30f;
        ani.Sample();


        // Only the first shot starts playback; later shots jump the already playing clip to their
        // start frame.
        if (currentCameraIndex == 0)
        {
            ani.Play("Take 001");
        }
        currentTime = 0;
    }

    public void Skip()
    {
        Finish();
    }

    /// <summary>
    /// Applies one warrior's model material and textures to a child of the animation once three
    /// asynchronous loads have all arrived.
    /// </summary>
    private class TextureLoader
    {
        public delegate void CallbackDelegate();

        public readonly CallbackDelegate callback;
        private readonly GameObject mod;
        private UnityEngine.Object prefab;
        private UnityEngine.Object normalTexture;
        private UnityEngine.Object texture;

        public TextureLoader(int gid, GameObject mod, CallbackDelegate callback)
        {
            this.mod = mod;
            this.callback = callback;
            PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(gid, 0);
            // The first 13 characters of the texture path name its bundle; a shorter path throws.
            String folder = warriorConf.texture.Substring(0, 13);

            App.Resource.GetAsset(warriorConf.model + ".prefab", warriorConf.model + ".prefab",
                new ResListener(OnLoadMeshPrefab, String.Empty), false, WWWDownloaderPriority.eHigh, 0);
            App.Resource.GetAsset(warriorConf.texture + ".png", folder + "_tex",
                new ResListener(OnLoadTexture, String.Empty), false, WWWDownloaderPriority.eHigh, 0);
            App.Resource.GetAsset(warriorConf.texture + "_n.tga", folder + "_tex",
               new ResListener(OnLoadNormalTexture, String.Empty), false, WWWDownloaderPriority.eHigh, 0);
        }

        private void OnLoadMeshPrefab(UnityEngine.Object pf, String key)
        {
            prefab = pf;
            ResReadyNotify();
        }
        private void OnLoadNormalTexture(UnityEngine.Object texture, String key)
        {
            normalTexture = texture;
            ResReadyNotify();
        }
        private void OnLoadTexture(UnityEngine.Object t, String key)
        {
            texture = t;
            ResReadyNotify();
        }

        private void ResReadyNotify()
        {
            // Each load completes independently; only the call that sees all three set does the
            // work, and an asset arriving as null leaves this unmet.
            if (prefab != null && normalTexture != null && texture != null)
            {
                GameObject go = Instantiate(prefab) as GameObject;
                Texture t = texture as Texture;
                Texture n = normalTexture as Texture;
                SkinnedMeshRenderer[] targetSkinnedMeshRenderer = mod.GetComponentsInChildren<SkinnedMeshRenderer>();
                SkinnedMeshRenderer sourceSkinnedMeshRenderer = go.GetComponentInChildren<SkinnedMeshRenderer>();
                for (int i = 0; i < targetSkinnedMeshRenderer.Length; i++)
                {
                    // Each target renderer gets a fresh copy of the loaded model's material,
                    // sharing nothing with the prefab.
                    targetSkinnedMeshRenderer[i].material = new Material(sourceSkinnedMeshRenderer.sharedMaterial);
                }
                MaterialModifier.ModifySkinnedMeshMaterial(mod, delegate(Material m)
                {
                    m.shader = Shader.Find("Custom/Bumped Specular");
                    m.mainTexture = t;
                    m.SetTexture("_MainTex2", n);
                });

                if (callback != null)
                {
                    callback();
                }
                // References are cleared and the temporary model instance destroyed, as only its
                // material was used.
                texture = null;
                normalTexture = null;
                prefab = null;
                Destroy(go);
            }
        }

    }
}
