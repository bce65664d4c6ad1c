/*
 * Turns the object about its z axis, lowering the angle by 1.3 degrees each physics step.
 */
using UnityEngine;

public class Rotation2Mau : MonoBehaviour
{
    float t = 0f;
    float tocDoQuay = -1.3f;

    // Use this for initialization
    void Start ()
    {
	
	}

    void FixedUpdate ()
    {
        t += tocDoQuay;

        transform.eulerAngles = new Vector3(0, 0, t);
    }
}
