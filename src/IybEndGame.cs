/*
 * Any trigger entry moves the collected iybScore money into net worth, zeroes it, then loads
 * thegod_0001_scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IybEndGame : MonoBehaviour
{
    void OnTriggerEnter()
    {
        ImprovedBusiness.ImprovedBusinessCount += iybScore.Is;
        iybScore.Is = 0;
        SceneManager.LoadScene("thegod_0001_scene");
    }
}
