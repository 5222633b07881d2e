using UnityEngine;

public partial class passcodeMenuScript : MonoBehaviour
{

    /// <summary>
    /// Static, so the cursor position persists across menu instances and scene loads.
    /// </summary>
    public static int pcSelectX = 1;
    public static int pcSelectY = 2; // Grid Coordinates for cursor (left to right, up to down)

}
