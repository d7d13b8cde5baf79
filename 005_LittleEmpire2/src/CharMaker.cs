using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlordserver.proto.config;

/// <summary>
/// Builds a warrior's model for a screen from its config's model, texture and animation assets.
/// They load one by one; the callback gets the model once all three are in. Clear destroys the
/// model and drops a build still waiting for its assets.
/// </summary>
public class CharMaker
{
    private PBWarriorConf m_conf;
    private bool m_forUI;
    private bool m_gray;
    private Action<GameObject, bool> m_onMade;
    private UnityEngine.Object m_mesh;
    private UnityEngine.Object m_texture;
    private UnityEngine.Object m_ani;
    private GameObject m_model;

    public CharMaker(PBWarriorConf conf, bool forUI, bool gray, Action<GameObject, bool> onMade)
    {
        m_conf = conf;
        m_forUI = forUI;
        m_gray = gray;
        m_onMade = onMade;
    }

    /// <summary>
    /// The asset names follow the soldier items': the texture's bundle is named after the first 13
    /// characters of its path, the animation after the model name up to its last underscore.
    /// </summary>
    public void Make()
    {
        App.Resource.GetAsset(m_conf.model + ".prefab", m_conf.model + ".prefab", new ResListener(OnLoadMesh, string.Empty), false, 0, 0);
        string texDir = m_conf.texture.Substring(0, 13);
        App.Resource.GetAsset(m_conf.texture + ".png", texDir + "_tex", new ResListener(OnLoadTexture, string.Empty), false, 0, 0);
        string anim = m_conf.model.Substring(0, m_conf.model.LastIndexOf("_"));
        App.Resource.GetAsset(anim + "_ani.prefab", anim + "_ani.prefab", new ResListener(OnLoadAni, string.Empty), false, 0, 0);
    }

    public void Clear()
    {
        m_onMade = null;
        if (m_model != null)
        {
            UnityEngine.Object.Destroy(m_model);
            m_model = null;
        }
    }

    void OnLoadMesh(UnityEngine.Object obj, string path)
    {
        m_mesh = obj;
        Build();
    }

    void OnLoadTexture(UnityEngine.Object obj, string path)
    {
        m_texture = obj;
        Build();
    }

    void OnLoadAni(UnityEngine.Object obj, string path)
    {
        m_ani = obj;
        Build();
    }

    private void Build()
    {
        if (m_onMade == null || m_mesh == null || m_texture == null || m_ani == null)
            return;
        m_model = UnityEngine.Object.Instantiate(m_mesh) as GameObject;
        CharacterLoader.CopyAnimation(m_model, m_ani, "idle");
        Texture tex = m_texture as Texture;
        MaterialModifier.ModifySkinnedMeshMaterial(m_model, (mat) =>
            {
                mat.shader = Shader.Find(m_gray ? "Custom/GrayColor" : "Mobile/Diffuse");
                mat.mainTexture = tex;
            });
        m_onMade(m_model, m_forUI);
    }
}
