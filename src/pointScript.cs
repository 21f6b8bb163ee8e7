/*
 * Decides the round's outcome when this object enters a tagged trigger: finalPos plays the win
 * sound, freezes the selected car and shows the completion screen, while hurdle plays the lose
 * sound and shows game over. The static over flag lets only the first outcome act, until the
 * object is enabled again.
 */
using UnityEngine;
public class pointScript : MonoBehaviour
{
    AudioSource checkPointSound;
    AudioSource winSound;
    AudioSource loseSound;
    int nextPoint;
    public static bool over;
    LevelsHandlerScript lv;
    GamePlayScript gm;
    public static bool timlimit;
    /// <summary>
    /// Looks up the sounds and clears the flags on each enable, so a re-enabled object starts a
    /// fresh round.
    /// </summary>
    private void OnEnable()
    {
        gm = FindObjectOfType<GamePlayScript>();
        checkPointSound = GameObject.Find("checkPointSoundEffect").GetComponent<AudioSource>();
        winSound = GameObject.Find("winerSoundEffect").GetComponent<AudioSource>();
        loseSound = GameObject.Find("LoseAudioEffect").GetComponent<AudioSource>();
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
                winSound.Play();
                VehicleManager.SelectedCar.GetComponent<Rigidbody>().isKinematic = true;
                FindObjectOfType<GamePlayScript>().ShowGameComplete();
                over = true;
            }
        }
        if (other.gameObject.tag == "hurdle")
        {
            if (!over)
            {
                loseSound.Play();
                GamePlayScript.GameComplete = true;
                FindObjectOfType<GamePlayScript>().ShowGameOver();
                over = true;
            }
        }
    }
}
