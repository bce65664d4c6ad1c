/*
 * Places the camera on the line y = x · 1.52 / 2.4 and publishes the position.
 */
using UnityEngine;

public class PosiitonCamera : MonoBehaviour
{
    public void PositionCame(float x)
    {
        transform.position = new Vector3(x, x * 1.52f / 2.4f, transform.position.z);
        LuuStatic.viTriSence = transform.position;
    }
}
