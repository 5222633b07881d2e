using UnityEngine;

/// <summary>
/// Empty component; Start and Update do nothing.
/// </summary>
public class MegaModeEnemyKamikGlowCyloAnim : MonoBehaviour {

	void Start () {
	
	} // end Start

	void Update () {
	
	} // end Update

}
