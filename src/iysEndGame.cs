/*
 * Any trigger entry moves the pickup points into skill, zeroes them, then loads thegod_0001_scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class iysEndGame : MonoBehaviour
{
    void OnTriggerEnter()
    {
        ImprovedYou.ImprovedYouCount += iysScore.Is;
        iysScore.Is = 0;
        SceneManager.LoadScene("thegod_0001_scene");
    }
}
