/*
 * Forwards each frame's Update to an assignable delegate, passing its own GameObject, and does
 * nothing while the delegate is unset.
 */
using UnityEngine;

//自定义更新接口
public class CustomUpdater : MonoBehaviour
{
    public delegate void UpdateDelegate(GameObject goUpdater);
    public UpdateDelegate UpdateProc;
    
    void Update()
    {
        if (null != UpdateProc)
            UpdateProc(gameObject);
    }
}
