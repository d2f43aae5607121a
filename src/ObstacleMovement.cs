/*
 * Each physics step pushes the body toward negative z with a mass-dependent force. It also adds
 * sideways velocity from both side values, which cancel out when they are equal.
 */
using UnityEngine;

public class ObstacleMovement : MonoBehaviour
{
    public float forwardForce = 200f;

    public Rigidbody rb;

    public float leftSidewayForce;
    public float rightSidewayForce;


    void FixedUpdate()
    {
        rb.AddForce(0, 0, -forwardForce * Time.deltaTime);
        rb.AddForce(-leftSidewayForce * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
        rb.AddForce(rightSidewayForce * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
    }
}
