/*
 * Spins this object about its local z axis at 40 degrees per second.
 */
using UnityEngine;
public class VehicleRotationScript1 : MonoBehaviour
{
    void Update()
    {
        transform.Rotate(Vector3.forward * Time.deltaTime * 40.0f);
    }
}
