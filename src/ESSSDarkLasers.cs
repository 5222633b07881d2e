/*
 * Makes a tagged object fire a red laser prefab, spawned at its own position, on a repeating
 * countdown once its x position is below 3.5. Start sets the countdown to 2 seconds for "ESSSDark"
 * or 0.75 for "ESFSDark", and each shot resets it to the same value.
 */
using UnityEngine;

public class ESSSDarkLasers : MonoBehaviour {

    public GameObject redLaserLeft;
    private float nextFire;
    private float esssXpos;
    private float esssYpos;
    private float esssZpos;
    private float nextFirePeriod = 2f;

    void Start()
    {
        if (this.tag == "ESSSDark")
        {
            nextFirePeriod = 2f;
        }

        if (this.tag == "ESFSDark")
        {
            nextFirePeriod = 0.75f;
        }
    }

    // Update is called once per frame
    void Update () {
        esssXpos = transform.position.x;
        esssYpos = transform.position.y;
        esssZpos = transform.position.z;

        // The countdown only advances inside FireLeft's stricter x < 3.5 check.
        if (esssXpos < 5f){
            FireLeft();
        }
    }

    void FireLeft()
    {
        if (esssXpos < 3.5f)
        {
            // Subtracting frame time makes the delay frame-rate independent: at 60 fps, 0.75
            // seconds takes about 45 frames.
            nextFirePeriod -= Time.deltaTime;
            if (nextFirePeriod <= 0f)
            {
                if (this.tag == "ESSSDark")
                {
                    redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserRed"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 2f;
                }

                if (this.tag == "ESFSDark")
                {
                    redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserRed"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 0.75f;
                }
            } 
        }

    }
}
