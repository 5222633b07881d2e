/*
 * Each frame, copies four per-player debug flags from ScoreCount into this class's own static
 * flags, and each flag then stays true because Update only ever sets it.
 */
using UnityEngine;

public class debugDisplayActivate : MonoBehaviour {

    /// <summary>
    /// Static, so there is one value per game rather than one per component; Update never sets
    /// these back to false, so nothing here switches a player's HUD flag off again.
    /// </summary>
    public static bool debugDisplayPlayerOneActive = false;
    public static bool debugDisplayPlayerTwoActive = false;
    public static bool debugDisplayPlayerThrActive = false;
    public static bool debugDisplayPlayerForActive = false;

    public GameObject debugDisplayPlayerOneHUD;
    public GameObject debugDisplayPlayerTwoHUD;
    public GameObject debugDisplayPlayerThrHUD;
    public GameObject debugDisplayPlayerForHUD;

    void Start ()
    {

    }

	void Update ()
    {

        // Flags the HUD of each player that joined the game as active
	    if (ScoreCount.debugPlayerOneActive && !debugDisplayPlayerOneActive)
        {
            debugDisplayPlayerOneActive = true;
        }
        if (ScoreCount.debugPlayerTwoActive && !debugDisplayPlayerTwoActive)
        {
            debugDisplayPlayerTwoActive = true;
        }
        if (ScoreCount.debugPlayerThrActive && !debugDisplayPlayerThrActive)
        {
            debugDisplayPlayerThrActive = true;
        }
        if (ScoreCount.debugPlayerForActive && !debugDisplayPlayerForActive)
        {
            debugDisplayPlayerForActive = true;
        }
	}
}
