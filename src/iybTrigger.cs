/*
 * When an object tagged Player enters, adds 10 to the shared pickup money and hides collected.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class iybTrigger : MonoBehaviour
{

    public GameObject collected;

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag== "Player")
        {
            iybScore.Is +=10;

            collected.SetActive(false);
        }
        

    }
}
