/*
 * Fills one gem entry: SetItemType copies name, description and count into its labels and uses the
 * icon string as the sprite name.
 */
using UnityEngine;

/// <summary>
/// 宝石面板
/// </summary>
public class GemItemFrame : MonoBehaviour 
{
	//宝石名字
	public UILabel nameLabel;
	//宝石图标
	public UISprite icon;
	//宝石数量
	public UILabel countLabel;
	//宝石描述
	public UILabel descriptionLabel;
	
	public void SetItemType(string name, string des, string icon, int count)
	{
		nameLabel.text = name;
		descriptionLabel.text = des;
		countLabel.text = count.ToString();
		this.icon.spriteName = icon;
	}
}
