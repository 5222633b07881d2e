using UnityEngine;

public class ItemDrops : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Draws 0..199, so the branch below is reached on average once in 200 calls.
	/// </summary>
	public static void BlackHole() {
		int blackNumber = Random.Range (0, 200);
		if (blackNumber == 0) {
		}
	
	}

}
