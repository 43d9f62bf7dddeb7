using UnityEngine;
 
public class WheelsDontCollide : MonoBehaviour
{
//Put the colliders you want to ignore in the inspector...
    public Collider[] ignoreColliders;

    WheelCollider thisCollider;
    Collider firstCollider;
    bool firstDone;

    void Start()
    {
        //Get the wheel collider on this object...
        thisCollider = GetComponent<WheelCollider>();

        // ignoreColliders needs at least one entry, or this index throws.
        firstCollider = ignoreColliders[0]; //Get the first collider to not have to do a first collider case...
        firstDone = false;

        //Iterate through each ignored collider...
        foreach (Collider col in ignoreColliders)
        {
            //... and call Physics.IgnoreCollision between it and the wheel collider, and between it and the first collider.
            //This tells Unity to ignore collisions between these colliders...
            Physics.IgnoreCollision(col, thisCollider);
            // The first pass is the first collider itself, so it is skipped. Later colliders
            // ignore only the first, not each other.
            if (firstDone)
            {
                Physics.IgnoreCollision(col, firstCollider);
            }
            else
            {
                firstDone = true;
            }
        }
    }
}
