/*
 * Each physics step adds rightward velocity of sidewayForce times the step length, regardless of
 * mass.
 */
using UnityEngine;

public class Right : MonoBehaviour
{
    public float sidewayForce = 200f;

    public Rigidbody rb;

    public void FixedUpdate()
    {
        rb.AddForce(sidewayForce * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
    }

}
