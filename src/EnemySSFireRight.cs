/*
 * Fires blue laser prefabs from this object's position once it moves inside an x limit derived
 * from the screen's aspect ratio. Update records the world position and recomputes that limit
 * every frame, and it calls FireRight while firing is enabled. FireRight runs a cooldown and picks
 * a laser prefab from the tags of the three enclosing parents.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EnemySSFireRight : MonoBehaviour {

    public GameObject blueLaserRight;
    float nextFire;
    float esssXpos, esssYpos, esssZpos;
    float posXLimit;
    float windowW, windowH;
    /// <summary>
    /// Seconds left until the next shot. Start sets it from the size tag two parents up, and each
    /// shot resets it to 2.
    /// </summary>
    float nextFirePeriod = 2f;
    bool ssFiring = true;

    void Start () {
        // Reads tags from three levels of parents. The top one must be tagged SS, and the middle
        // one Small or Mega.
        if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small") {
            nextFirePeriod = 2f;
        }
        if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega") {
           nextFirePeriod = 3f;
        }

        windowW = Screen.width;
    }

    void Update () {
        // Get x, y & z locations of ship's sprite (needed for instatiated laser)
        esssXpos = transform.position.x;
        esssYpos = transform.position.y;
        esssZpos = transform.position.z;

        // Get window width and height
        windowW = Screen.width;
        windowH = Screen.height;

        // Ratio used to gauge when to fire
        posXLimit = (windowW / windowH) / 0.5805f + 1.5f;

        if (esssXpos < posXLimit && ssFiring) {
            FireRight ();
        }

        // These flags are set after the fire check, so a pause or resume takes effect on the next
        // frame.
        if (ScoreCount.colonyModePaused || ScoreCount.debugPause) {
            ssFiring = false;
        }
        if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause) {
            ssFiring = true;
        }
    }

    void FireRight () {
        // The cooldown only runs half a unit inside the limit, which is below x = 4.06 in the 16:9
        // case.
        if (esssXpos < posXLimit - 0.5f) { 
            nextFirePeriod -= Time.deltaTime;

            if (nextFirePeriod <= 0) {
                // Only objects whose direct parent is tagged White fire. If no branch matches, the
                // period stays at or below zero and is checked again every frame.
                if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "White") {
                    blueLaserRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicLaserBlue"), new Vector3 (esssXpos, esssYpos, esssZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 2f;
                }
                
                if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "White") {
                    blueLaserRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/megaLaserBlue"), new Vector3 (esssXpos, esssYpos, esssZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 2f;
                }
            }
        }
    }
}
