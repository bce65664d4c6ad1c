using UnityEngine;

public class ScalePTHT : MonoBehaviour
{
    /// <summary>
    /// Stretches the completion bar along x to phanTramHoanThanh out of PHANTRAMHOANTHANH, keeping
    /// y and z.
    /// </summary>
    public void Scale()
    {
        transform.localScale = new Vector3((float)LuuStatic.phanTramHoanThanh / LuuStatic.PHANTRAMHOANTHANH,
            transform.localScale.y, transform.localScale.z);
    }
}
