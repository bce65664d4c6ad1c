using UnityEngine;

public class PositionHelp : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {

    }

    // Update is called once per frame
    void Update ()
    {
        // Follows the shared camera position each frame but keeps z fixed at 0.
        transform.position = new Vector3(LuuStatic.viTriSence.x, LuuStatic.viTriSence.y, 0);
    }
}
