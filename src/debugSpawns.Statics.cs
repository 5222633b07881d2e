/*
 * Holds static debug settings shared by every debugSpawns instance: a class selector, one selector
 * per category, and spawn position and period values.
 */
using UnityEngine;

public partial class debugSpawns : MonoBehaviour {

	public static int debugClassSelector = 1;

	/// <summary>
	/// Each category selector starts at 1, like debugClassSelector.
	/// </summary>
	public static int debugSelectorAsteroid = 1;
	public static int debugSelectorSS = 1;
	public static int debugSelectorFS = 1;
	public static int debugSelectorSA = 1;
	public static int debugSelectorFA = 1;
	public static int debugSelectorItems = 1;
	public static int debugSelectorWeaponry = 1;

	public static float spawnXpos = 5.0f;
	public static float spawnYpos = 1.0f;
	public static float spawnZpos = 1.0f;
	public static float spawnPeriod = 3.0f;
}
