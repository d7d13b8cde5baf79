/*
 * Holds references to a description dialog's camera, close button, backgrounds and labels;
 * ShowDescription copies the current title and description from the DescriptionDialogFrame
 * singleton into the two labels.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;

public class DescriptionDialogFrameWrapper : MonoBehaviour {

    public GameObject GOCamera;//UI摄像机

    public GameObject GOClose;

    public UISprite SpriteBg1;
    public UISprite SpriteBg2;
    public UILabel LabelText;
    public UILabel LabelTitle;


	// 初始化
	void Start () {
	}
	
	// 更新
    void Update()
    {
    }

    void ShowDescription()
    {
        LabelText.text = LittleEmpire2.GameLogic.UI.DescriptionDialogFrame.Instance.Description;
        LabelTitle.text = LittleEmpire2.GameLogic.UI.DescriptionDialogFrame.Instance.Title;

    }
}
