/*
 * Holds scene references for equipment-type slots, an icon array, a gold object and a material
 * dictionary. Its methods have empty bodies, so it has no runtime behaviour of its own.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

public class EquipDecomposeFrameWrapper : MonoBehaviour
{
	public class IconData{
		public int Count;
		public int Index;
	}
	
	/// <summary>
	/// Public constant; the Icons array is set in the inspector and its length is not tied to this
	/// value in code.
	/// </summary>
	public const int ICONS_COUNT = 4;
	public GameObject content;
	
	public GameObject Weapon;
	public GameObject Helmet;
	public GameObject Armor;
	public GameObject Decoration;
	public GameObject Gem;
	public GameObject[] Icons;
	
	public GameObject Gold;
	
	/// <summary>
	/// Created with the object, so it is never null before first use.
	/// </summary>
	public Dictionary<int, int> MaterialDataDic = new Dictionary<int, int>();
	
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	
	void AddNewEquip(int equip)
	{
	}
}
