using UnityEngine;
public class pointScript : MonoBehaviour
{
    AudioSource ad1;
    AudioSource ad2;
    AudioSource ad3;
    int nextPoint;
    /// <summary>
    /// Static, so every instance shares one result; the first finish or hurdle hit blocks any later
    /// result.
    /// </summary>
    public static bool over;
    LevelsHandlerScript lv;
    GamePlayScript gm;
    public static bool timlimit;
    /// <summary>
    /// Each enable resets the shared flags for a fresh attempt.
    /// </summary>
    private void OnEnable()
    {
        gm = FindObjectOfType<GamePlayScript>();
        ad1 = GameObject.Find("checkPointSoundEffect").GetComponent<AudioSource>();
        ad2 = GameObject.Find("winerSoundEffect").GetComponent<AudioSource>();
        ad3 = GameObject.Find("LoseAudioEffect").GetComponent<AudioSource>();
        nextPoint = 0;
        over = false;
        timlimit = false;
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "finalPos")
        {
            if (!over)
            {
                ad2.Play();
                // Kinematic stops physics from moving the car after the finish.
                VehicleManager.SelectedCar.GetComponent<Rigidbody>().isKinematic = true;
                FindObjectOfType<GamePlayScript>().ShowGameComplete();
                over = true;
            }
        }
        if (other.gameObject.tag == "hurdle")
        {
            if (!over)
            {
                ad3.Play();
                GamePlayScript.GameComplete = true;
                FindObjectOfType<GamePlayScript>().ShowGameOver();
                over = true;
            }
        }
    }
}
