using UnityEngine;

/// <summary>
/// This class has no behaviour; both callbacks are empty.
/// </summary>
public class EnemyHyperGlowMegaCollider : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
