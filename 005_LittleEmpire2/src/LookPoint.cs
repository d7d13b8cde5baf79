/*
 * Marks a point in the editor with a small cyan wire sphere.
 */
using UnityEngine;

public class LookPoint : MonoBehaviour 
{
	 void OnDrawGizmos()
    {
        Gizmos.color = Color.cyan;
        Gizmos.DrawWireSphere(transform.position, 0.25f);
    }
}
