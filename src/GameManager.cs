/*
 * Ends a run once, turns its result into the shared static counters, and then loads
 * thegod_0001_scene. CompleteLevel only reveals the completion UI.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    bool gameHasEnded = false;

    public float restartDelay = 2f;

    public GameObject completeLevelUI;

    public Transform player;

    public int levelScore;


    public void CompleteLevel()
    {

        completeLevelUI.SetActive(true);
    }

    public void EndGame()
    {
        // The flag makes repeat calls do nothing, such as one call per physics step while the
        // player is falling.
        if (gameHasEnded == false)
        {
            gameHasEnded = true;

            // With no pickups, distance scores happiness: z 123.7 and levelScore 50 add 173.
            if (iysScore.Is == 0 && iybScore.Is == 0)
            {
                HappyYou.HappyYouCount += Mathf.FloorToInt(player.position.z) + levelScore;
            }

            if (iysScore.Is >0)
            {
                ImprovedYou.ImprovedYouCount += iysScore.Is;
                iysScore.Is = 0;
            }

            if (iybScore.Is >0)
            {
                ImprovedBusiness.ImprovedBusinessCount += iybScore.Is;
                iybScore.Is = 0;
            }
          
             

            SceneManager.LoadScene("thegod_0001_scene");

        }
    }

    void Restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
       
}
