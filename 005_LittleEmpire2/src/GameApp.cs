using LittleEmpire2;
using UnityEngine;

/// <summary>
/// The start: the scene's root object carries this behaviour, which creates App and Game and
/// hands the engine's frames on to them.
/// </summary>
public class GameApp : MonoBehaviour
{
    private static GameApp s_Instance;

    public static GameApp GetInstance()
    {
        return s_Instance;
    }

    void Awake()
    {
        s_Instance = this;
        App.Create(gameObject);
        App.Instance.Start();
    }

    void Update()
    {
        App.Instance.Update();
    }

    void LateUpdate()
    {
        App.Instance.LateUpdate();
    }

    void OnGUI()
    {
        App.Instance.OnGUI();
    }

    void OnApplicationQuit()
    {
        App.Destroy();
    }
}
