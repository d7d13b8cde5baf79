/*
 * Shows a notice title and body, reporting its height as body height plus 100.
 */
using UnityEngine;

public class NoticeItem : MonoBehaviour {

	public UILabel Title;
	public UILabel Desc;

	public void SetText(string title, string desc)
	{
		Title.text = title;
		Desc.text = desc;
	}

	public int GetHeight()
	{
		return (int)(Desc.height + 100);
	}
}
