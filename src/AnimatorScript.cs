/*
 * Maps left mouse input to the Animator integer "ArcherState": a press sets 1, and a release sets
 * 2, raises the fire and animate flags, then schedules a reset to 0.
 */
using UnityEngine;

public class AnimatorScript : MonoBehaviour
{
    private Animator anim;
    public bool fire = false;
    public bool aimOne;
    public bool AimTwo;


    public static bool animate = false;

    public static AnimatorScript instance { get; private set;}

	void Awake ()
    {
        instance = this;
	}

    void Start()
    {
        anim = GetComponent<Animator>();
        anim.SetInteger("ArcherState", 0);
        fire = false;
      
    }

     void Update()
    {
            if (Input.GetKeyDown(KeyCode.Mouse0))
            {
                // Drops any pending idle reset so it cannot undo this new press.
                CancelInvoke();
                anim.SetInteger("ArcherState", 1);
            }

            if (Input.GetKeyUp(KeyCode.Mouse0))
            {
                aimButton();
            }
    }
    private void ArcherIdleState()
    {

        anim.SetInteger("ArcherState", 0);
        animate = false;
    }

	public void aimButton ()
	{
        CancelInvoke();
        fire = true;
		animate = true;
   
        anim.SetInteger("ArcherState", 2);

        // Invoke looks the method up by name, so renaming ArcherIdleState silently stops the
        // reset.
        Invoke("ArcherIdleState", .5f);
	}
}
