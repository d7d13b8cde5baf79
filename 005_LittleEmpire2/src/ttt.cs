/*
 * After a two-second delay, and then every five seconds, destroys the previous grid and spawns a
 * 10 by 10 grid of the next prefab in jinkuang, cycling through the array.
 */
using System.Collections.Generic;
using UnityEngine;

class ttt : MonoBehaviour 
{
    public GameObject[] jinkuang;
    private int index;
    List<GameObject> list = new List<GameObject>(); 
	// Use this for initialization
	void Start () 
    {
        InvokeRepeating("RandomBuilding", 2, 5);
	}

    void RandomBuilding()
    {

        foreach(GameObject obj in list)
        {
            Destroy(obj);
        }
        list.Clear();
        GameObject preObj = jinkuang[index];
        index = ++index;
        // The index wraps to 0 after the last prefab; with three prefabs the order is 0, 1, 2, 0.
        if(index >= jinkuang.Length)
        {
            index = 0;
        }
        for(int i = 0; i <10; ++i)
        {
            for(int j = 0; j < 10;++j)
            {
                // The grid covers x -5 to 40 and z -40 to 5 in steps of 5, at height -65.
                GameObject  obj = Instantiate(preObj, new Vector3(-5 + i*5, -65, -40 + j*5), Quaternion.identity) as GameObject ;
                list.Add(obj);
            }
        }
    }
}
