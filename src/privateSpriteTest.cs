/*
 * Removes this object once green-laser hits bring highHealth to 1, adding 100 to the score if it
 * is tagged ESSSDark; each green laser that touches it is destroyed.
 */
using UnityEngine;


public class privateSpriteTest : MonoBehaviour {

	private int lowHealth = 1;
	public int highHealth = 2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other){
		
		if (other.tag == "GreenLaser") {

			if (highHealth > 1)
				highHealth--;

			// The default of 2 dies on the first hit, and 3 needs two hits.
			if (highHealth == 1) {
				highHealth = 0;

				if (this.tag == "ESSSDark")
					ScoreCount.Hundreds += 100;

				RuleofDeath ();
			}
			Destroy (other.gameObject);
		}

	}

	void RuleofDeath(){
		Destroy (gameObject);
	}

}
