/*
 * Each frame turns every transform in Transforms to point its forward axis away from the main
 * camera in the Y-Z plane, ignoring the x offset and using the camera's up.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class Billboards : MonoBehaviour
    {
        public Transform[] Transforms;

        private UnityEngine.Camera cam;

        void Start()
        {
            cam = UnityEngine.Camera.main;
        }

        void Update()
        {
            foreach (var element in Transforms)
            {
                var pos = element.position;
                pos.x = cam.transform.position.x;
                // For a camera at (0, 10, -10) and an element at (5, 0, 0), forward becomes (0,
                // -10, 10).
                var viewPos = pos - cam.transform.position;

                element.LookAt(element.position + viewPos, cam.transform.up);
            }
        }
    }
}
