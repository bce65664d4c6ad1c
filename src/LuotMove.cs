/*
 * While a press is active and the board is unlocked, the sprite follows the mouse, tinted
 * translucently from the shared m1–m3 colour; otherwise it plays its off animation.
 * isStartAnimation makes each on or off switch run once per press, not every frame.
 */
using UnityEngine;

public class LuotMove : MonoBehaviour
{

    private bool isStartAnimation = false;
    public Animator animator;

    // Use this for initialization
    void Start()
    {
        // Clears the shared press flag so the sprite starts idle.
        LuuStatic.isClickDown = false;
        animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        if (LuuStatic.isClickDown && !LuuStatic.isKhoa)
        {
            BatOver();
            //Lay toa > man hinh doi sang toado world
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // z is zeroed so the sprite stays on the 2D plane.
            transform.position = new Vector3(mousePosition.x, mousePosition.y, 0f);

        }
        else
        {
            TatOver();
        }
    }

    void BatOver()
    {
        if (isStartAnimation == false)
        {
            // An all-black colour falls back to white at the same alpha.
            if (LuuStatic.m1 == 0f && LuuStatic.m2 == 0f && LuuStatic.m3 == 0f)
            {
                GetComponent<SpriteRenderer>().color =
                    new Color(1f, 1f, 1f, 0.34901962f);
            }
            else
            {
                GetComponent<SpriteRenderer>().color =
                    new Color(LuuStatic.m1 / 255f, LuuStatic.m2 / 255f, LuuStatic.m3 / 255f, 0.34901962f);
            }
            animator.SetBool("isOn", true);
            animator.SetBool("isOff", false);
            isStartAnimation = true;
        }

    }

    void TatOver()
    {
        if (isStartAnimation)
        {
            animator.SetBool("isOff", true);
            animator.SetBool("isOn", false);
            isStartAnimation = false;
        }
    }

}
