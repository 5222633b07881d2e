using UnityEngine;
//18/06/17
//put on the empty gameobjects in HUD (Abilities) to generate the force shield when the bool turns true in game.
//when the bool turns false the gameobject will be destroyed seperatley from the script
public class playerOneForceShield : MonoBehaviour
{
    GameObject playerOneForceShieldObject;
    bool playerOneForceShieldActive = false;
    float plOneShieldXpos;
    float plOneShieldYpos;
    float plOneShieldZpos;

    void Start()
    {
        plOneShieldXpos = transform.position.x;
        plOneShieldYpos = transform.position.y;
        plOneShieldZpos = transform.position.z;
    }
    void Update()
    {
        plOneShieldXpos = transform.position.x;
        plOneShieldYpos = transform.position.y;
        plOneShieldZpos = transform.position.z;

        // Spawns one shield only when charge index 0 is exactly 100; the active flag stops a new
        // one being made every frame while the charge stays at 100.
        if (ScoreCount.PlayerOneShieldBool[0] == true && ScoreCount.PlayerOneShieldCount[0] == 100 && playerOneForceShieldActive == false)
        {
           GameObject obj = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/forceShield") as GameObject, new Vector3(plOneShieldXpos, plOneShieldYpos, plOneShieldZpos), Quaternion.identity) as GameObject;
           // Parenting to this object makes the shield follow it, and destroying this object takes
           // the shield with it.
           obj.transform.parent = transform;
            playerOneForceShieldActive = true;
        }
        // Clearing the flag only at zero or below lets a fresh shield spawn the next time the
        // charge refills to 100.
        if (ScoreCount.PlayerOneShieldCount[0] <= 0)
        {
            playerOneForceShieldActive = false;
        }

    }
}
