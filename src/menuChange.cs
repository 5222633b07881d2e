using UnityEngine;

//thw CLASS is now redundant, however, the INTEGER is what determines which credit displays should be active
public class menuChange : MonoBehaviour
{
    //which credit display group is active
    public static int displayedMenu;

    void Start()
    {
        // Every scene start resets the display group to 1, whatever it was left at before.
        displayedMenu = 1;
    }

    /// <summary>
    /// The branches have no bodies. Only the static value displayedMenu is read by other code.
    /// </summary>
    void Update()
    {

        if (displayedMenu == 1)
        {

        }

        if (displayedMenu == 2)
        {

        }

        if (displayedMenu == 3)
        {

        }

        if (displayedMenu == 4)
        {

        }

        if (displayedMenu == 5)
        {

        }

        if (displayedMenu == 6)
        {

        }

        if (displayedMenu == 7)
        {

        }

        if (displayedMenu == 8)
        {

        }

        if (displayedMenu == 9)
        {

        }
    }
}
