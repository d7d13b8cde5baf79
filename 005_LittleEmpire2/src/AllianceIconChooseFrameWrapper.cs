/*
 * Keeps the chosen picture index for four icon groups and updates each group's sprite to match.
 * The indices are static, so every instance shares them.
 */
using UnityEngine;

public class AllianceIconChooseFrameWrapper : MonoBehaviour
{
    public GameObject Pic0;
    public GameObject Pic1;
    public GameObject Pic2;
    public GameObject Pic3;
    /// <summary>
    /// Static: the choices outlive this component and are shared by all instances.
    /// </summary>
    public static int pic0 = 0;
    public static int pic1;
    public static int pic2;
    public static int pic3;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Chooses the group0.
    /// </summary>
    /// <param name="pic">Pic.</param>
    private void ChooseGroup0(int pic)
    {
        // Stores the index before changing the sprite, so the static value matches what is shown.
        pic0 = pic;
        ChangeIcon(Pic0, pic0);
    }

    private void ChooseGroup1(int pic)
    {
        pic1 = pic;
        ChangeIcon(Pic1, pic1);
    }

    private void ChooseGroup2(int pic)
    {
        pic2 = pic;
        ChangeIcon(Pic2, pic2);
    }

    private void ChooseGroup3(int pic)
    {
        pic3 = pic;
        ChangeIcon(Pic3, pic3);
    }

    /// <summary>
    /// Changes the icon.
    /// </summary>
    /// <param name="pic">Pic.</param>
    /// <param name="index">Index.</param>
    private void ChangeIcon(GameObject pic, int index)
    {
        // Indices 0 to 4 map to sprite names; any other index leaves the sprite unchanged. For
        // example, ChooseGroup2(3) stores 3 in pic2 and shows "ICON2" on Pic2.
        UISprite uiSprite = pic.GetComponent<UISprite>();
        if (index == 0)
        {
            uiSprite.spriteName = "GEMICON1";
        }
        else if (index == 1)
        {
            uiSprite.spriteName = "GEMICON2";
        }
        else if (index == 2)
        {
            uiSprite.spriteName = "ICON1";
        }
        else if (index == 3)
        {
            uiSprite.spriteName = "ICON2";
        }
        else if (index == 4)
        {
            uiSprite.spriteName = "ICON3";
        }
    }
}
