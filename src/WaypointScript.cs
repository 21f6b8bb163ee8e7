/*
 * Each public method logs a name and deactivates the scene object with that name, V1 or V2.
 */
using UnityEngine;
public class WaypointScript : MonoBehaviour
{
    public void HideObj_V1()
    {
        Debug.Log("V1");
        GameObject.Find("V1").SetActive(false);
    }
    public void HideObj_V2()
    {
        Debug.Log("V2");
        GameObject.Find("V2").SetActive(false);
    }
}
