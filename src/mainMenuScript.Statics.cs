using UnityEngine;
using UnityEngine.SocialPlatforms;

//script for controlling menu opions and displays, insert script into preferred object
public partial class mainMenuScript : MonoBehaviour
{
    /// <summary>
    /// Shared index of the menu screen that is showing; the mega mode screen acts only while this
    /// equals 8 and moves its messages off screen otherwise.
    /// </summary>
    public static int menuDisplayPublic = 1;

    /// <summary>
    /// Three entries, one per colony; its size matches the colony count of 3 looped over in
    /// megaModeMenu.
    /// </summary>
    public static int[] colonyStatisticsShip = { 0, 0, 0 };
}
