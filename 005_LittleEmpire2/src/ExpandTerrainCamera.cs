/*
 * Fits this camera's viewport to a screen area marked by two transforms seen by the UI camera,
 * recomputing it whenever the UI show animation reports a scale change. It keeps the camera aimed
 * at the first avatar logic object, searching again each frame until one exists, and OnGUI draws a
 * skinned box over the viewport.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2;

public class ExpandTerrainCamera : MonoBehaviour
{
    public GameObject followGO;
    public GUISkin skin;
    public Camera uiCamera;
    public Transform marginLeftTop;
    public Transform marginRightBottom;
    // Use this for initialization
    void Start()
    {
        GUIShowAnim anim = uiCamera.GetComponent<GUIShowAnim>();
        anim.ScaleUpdateCallback += OnScaleUpdate;
        FindMonster();
    }

    void OnScaleUpdate(float scale)
    {
        UpdateCameraViewport();
    }

    public void UpdateCameraViewport()
    {
        Vector3 leftTopInScreen = uiCamera.WorldToScreenPoint(marginLeftTop.transform.position);
        Vector3 rightBottomInScreen = uiCamera.WorldToScreenPoint(marginRightBottom.transform.position);

        float x = leftTopInScreen.x / Screen.width;
        float w = (rightBottomInScreen.x - leftTopInScreen.x) / Screen.width;
        // Viewport y starts at the bottom, so it comes from the lower marker: on 800x600, markers
        // at (100,500) and (400,200) give x 0.125, y 0.333, w 0.375, h 0.5.
        float y = (rightBottomInScreen.y) / Screen.height;
        float h = (leftTopInScreen.y - rightBottomInScreen.y) / Screen.height;

        // A collapsed or inverted area leaves the previous rect unchanged.
        if (w < 0.01f || h < 0.01f)
        {
            return;
        }
        camera.rect = new Rect(x, y, w, h);
    }

    void FindMonster()
    {
        List<LogicObj> monsters = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LogicObjTypeID.AVATAR);
        if (monsters.Count > 0)
        {
            followGO = monsters[0].GameObj;
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (followGO != null)
        {
            Vector3 lookat = followGO.transform.position;
            // Aims a third of the collider height above the object's position.
            lookat.y += followGO.collider.bounds.size.y / 3;
            camera.transform.LookAt(lookat);
        }
        else
        {
            FindMonster();
        }
    }

    void OnGUI()
    {
        if (skin) 
        {
            GUI.skin = skin;
        }
    
        Camera c = transform.camera;
        // GUI y runs downward, hence Screen.height minus yMax.
        GUI.Box(new Rect(c.pixelRect.x, Screen.height-c.pixelRect.yMax, c.pixelWidth, c.pixelHeight), string.Empty);
    }
}
