/*
 * Loads a Texture2D by resource path through App.Resource and shows it on this UITexture. It
 * creates an unlit transparent material if there is none. If a path is set before OnStart, the
 * load waits until OnStart; after OnStart the load happens at once. Each load unloads the previous
 * texture. A successful load can resize the texture to its pixel size and call
 * m_fnLoadSucessEvent. Release drops the material and unloads the current texture.
 */
using UnityEngine;
using LittleEmpire2;
using Assets.Scripts.Base.Util;


public class UITextureWrap : UITexture
{
    public bool m_bAwakeAutoAdjustSize;//是否是根据自动缩放适配
    public string m_resourcePath;
    public System.Timers.ElapsedEventHandler m_fnLoadSucessEvent;
    bool mStarted;
    bool mDelayedUpdate;
    string m_strPath;
    Texture2D m_tempTexture;
    public string resourcePath
    {
        get { return m_strPath; }
        set
        {
            // Null or empty paths are ignored and the previous path is kept.
            if (value == string.Empty || value == null || value.Length == 0)
            {
                return;
            }

            m_strPath = value;
            mDelayedUpdate = true;

            if (mStarted)
            {
                LoadTexture(m_strPath);
            }
        }
    }
    /// <summary>
    /// The inspector path goes through the setter while mStarted is still false, so it only marks a
    /// delayed load, which runs just below.
    /// </summary>
    protected override void OnStart()
    {
        if (m_resourcePath != null)
        {
            resourcePath = m_resourcePath;
        }
        if (mDelayedUpdate)
        {
            mDelayedUpdate = false;
            LoadTexture(m_strPath);
        }
        mStarted = true;
    }

    void LoadTexture(string tname)
    {
        if (material == null)
        {
            Shader shader = Shader.Find("Unlit/Transparent Colored");
            material = new Material(shader);
            material.color = Color.white;
        }

        // The previously loaded texture is unloaded before every new load.
        if (m_tempTexture != null)
        {
            Resources.UnloadAsset(m_tempTexture);
            m_tempTexture = null;
        }

        m_tempTexture =App.Resource.LoadRes(tname) as Texture2D;

        // A failed load returns without changing the material or calling the callback.
        if (null == m_tempTexture)
        {
            return;
        }

        material.mainTexture = m_tempTexture;

        if (m_bAwakeAutoAdjustSize)
        {
            MakePixelPerfect();
        }

        if (m_fnLoadSucessEvent != null)
        {
            // The callback is invoked with a null sender and null arguments.
            m_fnLoadSucessEvent(null, null);
        }


    }
    public void Release()
    {
        material = null;
        if (m_tempTexture != null)
        {
            Resources.UnloadAsset(m_tempTexture);
            m_tempTexture = null;
        }
    }
}
