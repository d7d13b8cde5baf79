/*
 * Base for timed components: Freezing sets a flag that subclasses check to pause Update.
 */
using UnityEngine;

public class FreezableBehaviour : MonoBehaviour
{
    protected bool freezing = false;

    public void Freezing(bool freezing)
    {
        this.freezing = freezing;
    }
}
