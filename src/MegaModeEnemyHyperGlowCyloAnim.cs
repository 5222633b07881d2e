/*
 * MonoBehaviour with empty Start and Update, so it does nothing per frame.
 */
using UnityEngine;

public class MegaModeEnemyHyperGlowCyloAnim : MonoBehaviour 
{

	void Start ()
	{
	}
	
	void Update () 
	{
	}
}
