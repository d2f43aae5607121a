/*
 * Any collider entering this trigger adds 5000 happiness and loads thegod_0001_scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndGame : MonoBehaviour
{
    void OnTriggerEnter()
    {
        HappyYou.HappyYouCount += 5000;
        SceneManager.LoadScene("thegod_0001_scene");
    }
}
