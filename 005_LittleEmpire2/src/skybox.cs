/*
 * Switches the skybox, ambient light, sun light and lightmaps as the sun object's height crosses
 * fixed thresholds. Update keeps one SunState and compares the sun's y against -10, -67, -100 and
 * -130, moving only to neighbouring states. Start loads three day and three night lightmap pairs
 * from Resources. ChangeLightMap swaps these in when the sun drops below -100 or rises back above
 * it.
 */
using UnityEngine;

public class skybox : MonoBehaviour {

    public GameObject sun;

    /// <summary>
    /// ChangeSkyBox reads indices 1 to 5, so the array needs at least six entries; index 0 is not
    /// used here.
    /// </summary>
    public Material[] sky;

    enum SunState
    {
        ENoon,
        EDayTime,
        ENightFall,
        ENight,
        EMidNight,        
    }

    /// <summary>
    /// The machine starts in ENightFall and settles from there. With the sun at y 0, the first
    /// frame moves to EDayTime and the next frame to ENoon.
    /// </summary>
    SunState currentState = SunState.ENightFall;

    LightmapData[] day = new LightmapData[3];
    LightmapData[] night = new LightmapData[3];
	// Use this for initialization
	void Start ()
    {
        // Each set has three slots, loaded by the folder prefix plus index 0, 1 or 2.
        for (int i = 0; i < 3; ++i )
        {
            day[i] = new LightmapData();
            day[i].lightmapNear = Resources.Load<Texture2D>("day/lightmapNear-" + i);
            day[i].lightmapFar = Resources.Load<Texture2D>("day/LightmapFar-" + i);

            night[i] = new LightmapData();
            night[i].lightmapNear = Resources.Load<Texture2D>("night/lightmapNear-" + i);
            night[i].lightmapFar = Resources.Load<Texture2D>("night/LightmapFar-" + i);
        } 

	}
	
	// Update is called once per frame
	void Update ()
    {
		switch(currentState)
        {
            case SunState.ENoon:
                if(sun.transform.position.y < -10)
                {
                    currentState = SunState.EDayTime;
                    ChangeSkyBox(1);
                    RenderSettings.ambientLight = new Color(0.2f, 0.2f, 0.2f, 1);
                }
                break;
            case SunState.EDayTime:
                if(sun.transform.position.y > -10)
                {
                    currentState = SunState.ENoon;
                    ChangeSkyBox(2);
                    RenderSettings.ambientLight = new Color(0.2f, 0.2f, 0.2f, 1);
                }
                else if( sun.transform.position.y < -67)
                {
                    currentState = SunState.ENightFall;
                    ChangeSkyBox(3);
                }
                break;
            case SunState.ENightFall:
                if (sun.transform.position.y < -100)
                {
                    // Dropping below -100 turns on the sun light at intensity 0.2 and installs the
                    // night lightmaps. Rising back above -100 restores the day lightmaps with
                    // intensity 0.4.
                    currentState = SunState.ENight;
                    ChangeSkyBox(4);
                    sun.GetComponent<Light>().enabled = true;
                    RenderSettings.ambientLight = new Color(0.5f, 0.5f, 0.5f, 1);
                    sun.GetComponent<Light>().intensity = 0.2f;
                    ChangeLightMap(false);
                }
                else if( sun.transform.position.y > -67)
                {
                    currentState = SunState.EDayTime;
                    ChangeSkyBox(1);
                }
                break;
            case SunState.ENight:
                if (sun.transform.position.y > -100)
                {
                    currentState = SunState.ENightFall;
                    ChangeSkyBox(3);
                    sun.GetComponent<Light>().enabled = true;
                     sun.GetComponent<Light>().intensity = 0.4f;
                    RenderSettings.ambientLight = new Color(0.5f, 0.5f, 0.5f, 1);
                    ChangeLightMap(true);
                }
                else if ( sun.transform.position.y < -130)
                {
                    currentState = SunState.EMidNight;
                    ChangeSkyBox(5);
                }
                break;
            case SunState.EMidNight:
                // A return from EMidNight lands in ENightFall. At y -120 the sun is still below
                // -100 on the next frame, so the state moves straight on to ENight and applies its
                // night settings.
                if( sun.transform.position.y > -130)
                {
                    currentState = SunState.ENightFall;
                    ChangeSkyBox(4);
                    RenderSettings.ambientLight = new Color(0.5f, 0.5f, 0.5f, 1);
                }
                break;
        } 
       
    }

    void ChangeSkyBox(int num)
    {
        RenderSettings.skybox = sky[num];
    }

    void ChangeLightMap(bool day)
    {
        if(day)
        {
            LightmapSettings.lightmaps = this.day;
        }
        else
        {
            LightmapSettings.lightmaps = night;
        }
    }
}
