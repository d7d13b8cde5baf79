/*
 * Marks a point in the editor with a small solid cyan sphere.
 */
using UnityEngine;

public class LookTarget : MonoBehaviour 
{
	
	
	
	 void OnDrawGizmos()
    {
        Gizmos.color = Color.cyan;
        Gizmos.DrawSphere(transform.position, 0.25f);
    }
}
