/*
 * Touching a collider tagged Obstacle disables PlayerMovement, halting its forces, then ends the
 * run through the first GameManager found.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerCollision : MonoBehaviour
{
    public PlayerMovement movement;

    public GameObject iysCollected;

    void OnCollisionEnter(Collision collisionInfo)
    {
        if (collisionInfo.collider.tag == "Obstacle")
        {
            movement.enabled = false;
            FindObjectOfType<GameManager>().EndGame();
        }

        
    }
}
