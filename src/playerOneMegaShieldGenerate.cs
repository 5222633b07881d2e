/*
 * Tracks whether player one's mega shield is active. The flag turns on once PlayerOneShieldBool[1]
 * is true while PlayerOneShieldCount[1] is exactly 100, and turns off when that count reaches 0 or
 * less.
 */
using UnityEngine;
//18/06/17
public class playerOneMegaShieldGenerate : MonoBehaviour
{
    GameObject playerOneMegaShieldObject;
    bool playerOneMegaShieldActive = false;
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

        // This is an exact match on 100, so a count below 100 never sets the flag.
        if (ScoreCount.PlayerOneShieldBool[1] == true && ScoreCount.PlayerOneShieldCount[1] == 100 && playerOneMegaShieldActive == false)
        {
            playerOneMegaShieldActive = true;
        }
        if (ScoreCount.PlayerOneShieldCount[1] <= 0)
        {
            playerOneMegaShieldActive = false;
        }
    }
}
