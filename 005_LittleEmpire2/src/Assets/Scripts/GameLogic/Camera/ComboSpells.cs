/*
 * Runs a slow-motion close-up effect for spells cast in sequence. Each Combo call adds a
 * ComboSpell that owns the caster's objects and aims a shared second camera at them from a fanned
 * angle. In OnPostRender every spell advances its timer. Before combo mode, a darkening quad is
 * drawn and each spell renders its objects on top. Once combo mode is reached, the spells render
 * into a cached texture that is motion-blurred into a history texture and blitted to screen. The
 * component disables itself when no spell's sweep is still running, and that clears all spells.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.UnityEx;
using VALRORIO.Utils;
using Assets.Scripts.Battle;

namespace Assets.Scripts.GameLogic.Camera
{
    class ComboSpells : MonoBehaviour
    {
        private const int SPELLS_MAX_NUM = 10;

        public bool extraBlur;
        public float blurAmount = 0.95f;

        /// <summary>
        /// Tint for the darkening material: alpha 0.6 before combo mode, 0.85 once it is reached.
        /// </summary>
        private readonly Color colorUnCombo = new Color(0f, 0f, 0f, 0.6f);
        private readonly Color colorCombo = new Color(0f, 0f, 0f, 0.85f);

        /// <summary>
        /// texCache is redrawn from scratch every combo frame; texPrev accumulates the blurred
        /// history that is shown.
        /// </summary>
        private RenderTexture texCache;
        private RenderTexture texPrev;

        private Material blurMat;
        private Material mat;
        /// <summary>
        /// Set when combo mode starts or texPrev has lost its contents, so the next combo frame
        /// copies texCache straight into texPrev instead of blending with stale data.
        /// </summary>
        private bool firstRender;

        /// <summary>
        /// cameraObj is the view that non-performed spells copy; combojam carries the Camera that
        /// renders the spells.
        /// </summary>
        private GameObject cameraObj;
        private GameObject combojam;

        private bool isCombo;

        /// <summary>
        /// One caster and its attached objects. objs[0] is always the caster's own GameObject,
        /// added in the constructor, and AddTarget appends more. curTime runs from 0 toward
        /// fadeDuration and drives transFactor, the 0 to 1 progress of the camera sweep.
        /// </summary>
        class ComboSpell
        {
            private const float SCALE_DELTA = 0.2f;

            public float yawDelta;
            public float offsetDist;

            public LogicObj logicObj;

            private float curTime;

            private float transFactor;

            private GameObject cameraObj;
            private GameObject body;

            private float fadeDuration;

            private bool freezing;

            private bool performed;

            private int layer;

            private CompactArray<GameObject> objs = new CompactArray<GameObject>();

            private bool scaling;

            private float scaleCur;

            private float scaleTime;

            public ComboSpell(GameObject cache, GameObject camera, LogicObj logic, float timeSeconds, bool combo)
            {
                cameraObj = cache;
                body = camera;

                logicObj = logic;

                fadeDuration = timeSeconds;
                curTime = 0;

                SetCombo(combo);

                AddTarget(logicObj.GameObj);
            }

            /// <summary>
            /// Seconds left of this spell's fade; negative once it has run past fadeDuration.
            /// </summary>
            public float fwd
            {
                get
                {
                    return fadeDuration - curTime;
                }
            }

            /// <summary>
            /// New objects take the spell's current layer. Outside the freezing layer they also get
            /// a BigSpellScale: the caster's lasts fadeDuration + 0.2 s, while other objects copy
            /// the caster's script when one exists.
            /// </summary>
            public void AddTarget(GameObject targetObj)
            {
                objs.Add(targetObj);
                targetObj.SetLayerRecursively(layer);

                if (layer != BattleObserveCamAI.LAYER_FREEZING)
                {
                    BigSpellScale script = targetObj.AddComponent<BigSpellScale>();
                    GameObject logicBody = logicObj.GameObj;
                    if (targetObj == logicBody)
                    {
                        script.duration = fadeDuration + SCALE_DELTA;
                    }
                    else
                    {
                        BigSpellScale logicScript = logicBody.GetComponent<BigSpellScale>();
                        if (logicScript != null)
                        {
                            script.Copy(logicScript);
                        }
                    }
                }
            }

            /// <summary>
            /// Returns true while this spell's sweep is unfinished. Once transFactor reaches 1, a
            /// performed spell freezes, and that happens only once. A performed spell starts its
            /// sideways slide when its own time is up, or when fwd, the largest remaining time of
            /// any spell, drops under 0.2 s.
            /// </summary>
            public bool Update(float fwd)
            {
                curTime += Time.deltaTime;

                if (transFactor < 1)
                {
                    transFactor = curTime / fadeDuration;
                    if (transFactor >= 1)
                    {
                        transFactor = 1;
                    }
                }
                else
                {
                    if (performed)
                    {
                        Freeze();
                    }
                }

                if (performed) // 释放技能
                {
                    // scaleCur goes linearly from 0 to -2 over 0.2 s (0.1 s in gives -1), then
                    // jumps to -10. Render shifts the camera by that many units along the caster's
                    // right axis.
                    if (scaling)
                    {
                        scaleTime += Time.deltaTime;
                        if (scaleTime > SCALE_DELTA)
                        {
                            scaleCur = -10.0f;
                        }
                        else if (scaleTime > 0)
                        {
                            scaleCur = scaleTime / SCALE_DELTA * -2;
                        }
                        else
                        {
                            scaleCur = 0;
                        }
                    }
                    else
                    {
                        float delta = fadeDuration - curTime;
                        if (delta > 0)
                        {
                            if (fwd < SCALE_DELTA)
                            {
                                scaling = true;
                            }
                        }
                        else
                        {
                            scaling = true;
                        }
                    }
                }

                return transFactor < 1;
            }

            /// <summary>
            /// Performed spells go to the freezing layer, which also strips their BigSpellScale
            /// scripts; other spells go to the default layer.
            /// </summary>
            public void SetCombo(bool combo)
            {
                performed = combo; // 设置技能释放状态

                SetLayer(combo ? BattleObserveCamAI.LAYER_FREEZING : BattleObserveCamAI.LAYER_DEFAULT);
            }

            /// <summary>
            /// Runs once per spell. The caster is frozen through its Buff component's
            /// FreezingInvoke. The loop starts at j = 1 because index 0 is the caster; every other
            /// attached object goes through EffectMgr.Freezing.
            /// </summary>
            public void Freeze()
            {
                if (!freezing)
                {
                    freezing = true;

                    EffectComp comp = (logicObj.GetComp(LogicObjCompID.Buff) as EffectComp);
                    if (null != comp)
                    {
                        comp.FreezingInvoke(true);
                    }

                    for (int i = objs.Count, j = 1; j < i; ++j)
                    {
                        App.CurGame.EffectMgr.Freezing(objs.Get(j), true);
                    }
                }
            }

            /// <summary>
            /// A performed spell places the shared camera relative to the caster; otherwise the
            /// camera copies the main view. Example with yawDelta 0 and offsetDist 4.7: start is
            /// 4.7 ahead of the caster and end is at the caster, since sin 0 = 0. As transFactor
            /// goes from 0 to 1, the camera descends from 2 to 0.5 above start, and its aim rises
            /// from 0.5 to 0.6 above end.
            /// </summary>
            public void Render(RenderTexture tex)
            {
                if (logicObj != null)
                {
                    if (performed)
                    {
                        Transform prevTrans = logicObj.GameObj.transform;

                        float yrad = yawDelta / 180 * Mathf.PI;
                        Vector3 dir = Quaternion.Euler(0, yawDelta, 0) * prevTrans.forward;
                        Vector3 scale = prevTrans.right * scaleCur;
                        Vector3 start = prevTrans.position + dir * offsetDist + scale;
                        Vector3 end = prevTrans.position + prevTrans.right * (float)Math.Sin(yrad) * offsetDist + scale;
                        Vector3 off = start + new Vector3(0, 2, 0);
                        Vector3 from = start + new Vector3(0, 0.5f, 0);
                        Vector3 to = end + new Vector3(0, 0.5f, 0);
                        Vector3 to1 = end + new Vector3(0, 0.6f, 0);
                        body.transform.position = off + (from - off) * transFactor;
                        body.transform.LookAt(to + (to1 - to) * transFactor);
                    }
                    else
                    {
                        body.transform.position = cameraObj.transform.position;
                        body.transform.forward = cameraObj.transform.forward;
                    }
                }

                // The objects are drawn by this camera on the default layer and are then set back
                // to the spell's current layer.
                int i = objs.Count;
                for (int j = 0; j < i; ++j)
                {
                    GameObject obj = objs.Get(j);
                    if(obj != null)
                    {
                        obj.SetLayerRecursively(BattleObserveCamAI.LAYER_DEFAULT);
                    }
                }

                UnityEngine.Camera cam = body.camera;

                // The camera's own target is restored afterwards; a null tex renders to the
                // screen.
                RenderTexture prev = cam.targetTexture;
                cam.targetTexture = tex;
                cam.Render();
                cam.targetTexture = prev;

                for (int j = 0; j < i; ++j)
                {
                    GameObject obj = objs.Get(j);
                    if (obj != null)
                    {
                        obj.SetLayerRecursively(layer);
                    }
                }
            }

            public void Clear()
            {
                SetLayer(BattleObserveCamAI.LAYER_FREEZING);
            }

            /// <summary>
            /// Does nothing when the layer is unchanged, so scripts are stripped only on an actual
            /// switch to freezing. Null entries in objs are skipped.
            /// </summary>
            public void SetLayer(int l)
            {
                if (layer != l)
                {
                    layer = l;

                    bool blank = l == BattleObserveCamAI.LAYER_FREEZING;

                    int i = objs.Count;
                    for (int j = 0; j < i; ++j)
                    {
                        GameObject obj = objs.Get(j);
                        if (obj != null)
                        {
                            obj.SetLayerRecursively(l);

                            if (blank)
                            {
                                BigSpellScale script = obj.GetComponent<BigSpellScale>();
                                if (script != null)
                                {
                                    Destroy(script);
                                }
                            }
                        }
                    }
                }
            }
        }

        private CompactArray<ComboSpell> _spells = new CompactArray<ComboSpell>();

        /// <summary>
        /// Stores the two cameras and starts disabled, so OnPostRender does nothing until the
        /// component is enabled.
        /// </summary>
        public void Initiate(GameObject cache, GameObject camera)
        {
            cameraObj = cache;
            combojam = camera;

            enabled = false;
        }

        /// <summary>
        /// Returns true when at least SPELLS_MAX_NUM (10) spells were already queued, that is, from
        /// the eleventh call on. That flag is applied to every spell and switches on combo
        /// rendering. Each call re-fans all spells: yaws run evenly from -startOffset/2 to
        /// +startOffset/2, and all spells share dist = 3.5 + 0.4 per spell. Without combo, the
        /// effect camera is snapped to the main view.
        /// </summary>
        public bool Combo(LogicObj logicObj, float timeSeconds)
        {
            bool combo = _spells.Count >= SPELLS_MAX_NUM;
            _spells.Add(new ComboSpell(cameraObj, combojam, logicObj, timeSeconds, combo));

            float spacing = 0;
            float startOffset = 0;
            int spellCount = _spells.Count;
            if (spellCount > 1)
            {
                // With spellCount=3: startOffset = 2*(20-9) = 22, spacing 11, si -11, giving yaws -11,
                // 0, 11 and dist 4.7. From spellCount=7 on, the factor (20-spellCount*3) is negative,
                // so the fan order reverses.
                startOffset = (spellCount - 1) * (20 - spellCount * 3);
                spacing = startOffset / (_spells.Count - 1);
            }
            float si = -startOffset * 0.5f;

            float dist = 3.5f + spellCount * 0.4f;
            for (int i = 0; i < spellCount; ++i)
            {
                ComboSpell spell = _spells.Get(i);
                spell.yawDelta = si + i * spacing;
                spell.offsetDist = dist;
                spell.SetCombo(combo);
            }

            if (combo)
            {
                ComboSuccess();
            }
            else
            {
                combojam.transform.position = cameraObj.transform.position;
                combojam.transform.forward = cameraObj.transform.forward;
            }

            // The tint material is created on first use and kept hidden from the scene and from
            // saving.
            if (mat == null)
            {
                mat = new Material(Shader.Find("Custom/ComboSpell"));
                mat.hideFlags = HideFlags.HideAndDontSave;
            }
            mat.color = isCombo ? colorCombo : colorUnCombo; // 设置背景颜色

            return combo;
        }

        /// <summary>
        /// Adds targetObj to the first spell cast by logicObj; if no spell matches, the object is
        /// ignored.
        /// </summary>
        public void Attach(LogicObj logicObj, GameObject targetObj)
        {
            int len = _spells.Count;
            for (int i = 0; i < len; ++i)
            {
                ComboSpell spell = _spells.Get(i);
                if (spell.logicObj == logicObj)
                {
                    spell.AddTarget(targetObj);
                    break;
                }
            }
        }

        /// <summary>
        /// Each activation starts out of combo mode with the effect camera's automatic rendering
        /// off, so that camera draws only through explicit Render calls.
        /// </summary>
        void OnEnable()
        {
            isCombo = false;
            if (combojam != null)
            {
                combojam.camera.enabled = false;
            }
        }

        /// <summary>
        /// Moves every spell to the freezing layer and then empties the list, so the next
        /// activation starts with no spells.
        /// </summary>
        void OnDisable()
        {
            int i = _spells.Count;
            for (int j = 0; j < i; ++j)
            {
                _spells.Get(j).Clear();
            }
            _spells.Clear();

            if (combojam != null)
            {
                combojam.camera.enabled = false;
            }
        }

        /// <summary>
        /// Only the first switch into combo mode forces a fresh history copy; later calls keep the
        /// blur going.
        /// </summary>
        private void ComboSuccess()
        {
            if (!isCombo)
            {
                isCombo = true;
                firstRender = true;
            }
        }

        /// <summary>
        /// A temporary screen-sized texture with a 24-bit depth buffer, so spell renders into it
        /// are depth-tested.
        /// </summary>
        static RenderTexture CreateTexture()
        {
            var tex = RenderTexture.GetTemporary(Screen.width, Screen.height, 24);
            tex.filterMode = FilterMode.Bilinear;
            tex.hideFlags = HideFlags.HideAndDontSave;
            return tex;
        }

        static void DestroyTexture(RenderTexture tex)
        {
            if (tex != null)
            {
                tex.Release();
                Destroy(tex);
            }
        }

        /// <summary>
        /// Creates the texture if its contents were lost, then clears colour and depth to
        /// transparent black and leaves no render texture active.
        /// </summary>
        private void ClearTexture(RenderTexture tex)
        {
            if (tex == null)
                return;

            if (!tex.IsCreated())
            {
                tex.Create();
            }

            RenderTexture.active = tex;

            GL.Clear(true, true, Color.clear);

            RenderTexture.active = null;
        }

        void OnDestroy()
        {
            if (mat != null)
            {
                Destroy(mat);
                mat = null;
            }

            if (blurMat != null)
            {
                Destroy(blurMat);
                blurMat = null;
            }

            DestroyTexture(texCache);
            DestroyTexture(texPrev);
        }

        /// <summary>
        /// maxFWD is taken over all spells before any Update, so every spell compares against the
        /// same value; it stays 0 when every spell has run out. fin stays true only when no spell's
        /// sweep is still running, an empty list included, and the component then disables itself
        /// after this frame's draw.
        /// </summary>
        void OnPostRender()
        {
            bool fin = true;

            float maxFWD = 0f;
            int len = _spells.Count;
            for (int i = 0; i < len; ++i)
            {
                ComboSpell spell = _spells.Get(i);
                if (spell.fwd > maxFWD)
                {
                    maxFWD = spell.fwd;
                }
            }

            for (int i = 0; i < len; ++i)
            {
                ComboSpell spell = _spells.Get(i);
                if (spell.Update(maxFWD))
                {
                    fin = false;
                }
            }

            if (isCombo) // 判断镜头色彩
            {

                RenderCombo();
            }
            else
            {
                RenderNoCombo();
            }

            if (fin)
            {
                enabled = false;
            }
        }

        /// <summary>
        /// Pass 1 of the tint material covers the whole viewport with an orthographic quad, 0 to 1
        /// on both axes, to darken the scene. Each spell then renders straight on top with the
        /// effect camera.
        /// </summary>
        private void RenderNoCombo()
        {
            GL.PushMatrix();
            GL.LoadOrtho();

            mat.SetPass(1);

            GL.Begin(GL.TRIANGLE_STRIP);

            GL.Vertex3(0, 0, 0);
            GL.Vertex3(0, 1, 0);
            GL.Vertex3(1, 0, 0);
            GL.Vertex3(1, 1, 0);

            GL.End();

            GL.PopMatrix();

            int len = _spells.Count;
            for (int i = 0; i < len; ++i)
            {
                ComboSpell spell = _spells.Get(i);
                spell.Render(null);
            }
        }

        /// <summary>
        /// Spells are drawn fresh into texCache every frame. On the first frame the result is
        /// copied to texPrev; afterwards MotionBlur blends it into texPrev with _AccumOrig 0.15,
        /// which leaves a trail. Pass 0 of the tint material then draws texPrev to the screen.
        /// </summary>
        private void RenderCombo()
        {
            if (texCache == null)
            {
                texCache = CreateTexture();
            }

            ClearTexture(texCache);

            if (texPrev == null)
            {
                texPrev = CreateTexture();
                texPrev.MarkRestoreExpected();
            }

            if (!texPrev.IsCreated())
            {
                texPrev.Create();
                firstRender = true;
            }

            int len = _spells.Count;
            for (int i = 0; i < len; ++i)
            {
                ComboSpell spell = _spells.Get(i);
                spell.Render(texCache);
            }

            if (firstRender)
            {
                Graphics.Blit(texCache, texPrev);
                firstRender = false;
            }
            else
            {
                float factor = 0.15f;

                if (blurMat == null)
                {
                    blurMat = new Material(Shader.Find("Hidden/MotionBlur"));
                    blurMat.hideFlags = HideFlags.HideAndDontSave;
                }

                blurMat.SetTexture("_MainTex", texCache);
                blurMat.SetFloat("_AccumOrig", factor);

                Graphics.Blit(texCache, texPrev, blurMat);
            }

            mat.SetPass(0);
            Graphics.Blit(texPrev, null, mat);
        }
    }
}
