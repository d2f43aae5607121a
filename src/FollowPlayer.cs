using UnityEngine;

public class FollowPlayer : MonoBehaviour
{
    public Transform player;
    public Vector3 offset;

    // Update is called once per frame
    void Update()
    {
        // Copies position only, so the follower keeps a world-space offset and never rotates.
        transform.position = player.position + offset;
    }

}
