/*
 * Each physics step adds leftward velocity of sidewayForce times the step length, regardless of
 * mass.
 */
using UnityEngine;

public class Left : MonoBehaviour
{
    public float sidewayForce = 200f;

    public Rigidbody rb;

    public void FixedUpdate()
    {
        rb.AddForce(-sidewayForce * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
    }

}
