/*
 * Colors a board tile through its own material instance to show placement state, hiding it while a
 * soldier stands on it; the instance is destroyed with the tile.
 */
using UnityEngine;

public class GameBoardPiece : MonoBehaviour
{
    Material m_material;

    void Start()
    {
        // renderer.material gives this renderer its own copy, which is why OnDestroy must destroy
        // it.
        m_material = renderer.material;
    }

    void OnDestroy()
    {
        if (m_material != null)
        {
            Destroy(m_material);
            m_material = null;
        }
    }
	
	public void Initiate(string start,string start_tag,Color col)
	{
		name = start;
        // Scaling multiplies, so calling Initiate twice leaves the tile at 0.3844 of its size.
        gameObject.transform.localScale *= 0.62f;
		gameObject.tag = start_tag;
	    // Start may not have run yet, so the per-tile material copy is made here when needed.
	    if (m_material == null)
	    {
            m_material = renderer.material;
	    }
	    if (m_material != null)
	    {
            m_material.color = col;
	    }
	}
	
	public void PutSoldierOn()
	{
		if (null != renderer)
        {
            renderer.enabled = false;
        }
	}
    
    public void InputEnter(bool isBadResult = false)
    {
        if (null != renderer)
        {
            renderer.enabled = true;
        }
        if (m_material != null)
        {
            // Red when isBadResult is set, else green; the tile is shown again in every case.
            m_material.color = isBadResult ? Color.red : Color.green;
        }
    }
    public void BackToNormal()
    {
        if (null != renderer)
        {
            renderer.enabled = true;
        }
        if (m_material != null)
        {
            m_material.color = Color.white;
        }
    }
    public void NotEnoughGrid()
    {
        if (null != renderer)
        {
            renderer.enabled = true;
        }
        if (m_material != null)
        {
            m_material.color = Color.red;
        }
    }
}
