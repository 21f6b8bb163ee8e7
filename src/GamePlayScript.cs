/*
 * Activates the game-complete or game-over panel when asked, and keeps GameComplete as one static
 * flag shared by every instance.
 */
using UnityEngine;
public class GamePlayScript : MonoBehaviour
{
    public static bool GameComplete;
    public GameObject GameCompletePanel;
    public GameObject GameOverPanel;
    public void ShowGameComplete()
    {
        GameCompletePanel.SetActive(true);
    }
    public void ShowGameOver()
    {
        GameOverPanel.SetActive(true);
    }
}
