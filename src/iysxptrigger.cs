/*
 * When an object tagged Player enters, adds 10 shared pickup points and deactivates collected.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class iysxptrigger : MonoBehaviour
{

    public GameObject collected;

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag== "Player")
        {
            iysScore.Is +=10;

            collected.SetActive(false);
        }
        

    }
}
