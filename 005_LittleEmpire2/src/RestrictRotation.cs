using UnityEngine;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2;

/// <summary>
/// Keeps this object at a fixed rotation relative to the main camera, unless the chapter camera
/// uses local rotation.
/// </summary>
public class RestrictRotation : MonoBehaviour {

	const float XRESTRICT = 60f;
	const float YRESTRICT = 70f;

	Camera mainCamera;

	Vector3 origin;
	Quaternion savedRotation;

    AdventureChapterCameraAI cameraAI;

	// Use this for initialization
	void Start () {
		mainCamera = GameObject.Find ("Main Camera").GetComponent<Camera>();
		// Stores the object's rotation relative to the camera, so that the camera rotation times
		// savedRotation reproduces it.
		savedRotation = Quaternion.Inverse (mainCamera.transform.rotation)  * this.transform.rotation;

	}	

	// Update is called once per frame
	void Update () {

        if (this.cameraAI == null)
        {
            // Retried every frame until the current camera controller is an
            // AdventureChapterCameraAI.
            this.cameraAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as AdventureChapterCameraAI;
        }
        else if (!this.cameraAI.IsInChapter)
        {
            this.transform.rotation = mainCamera.transform.rotation * savedRotation;
        }
		
	}

}
