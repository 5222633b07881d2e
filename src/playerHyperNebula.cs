/*
 * Drifts, spins and then destroys a short-lived object: Awake picks random per-frame drift and
 * spin rates, and Update applies them until a half-second timer runs out.
 */
using UnityEngine;

public class playerHyperNebula : MonoBehaviour {

	public float hyperNebulaMovementX;
	public float hyperNebulaMovementY;
	public float hyperNebulaRotation;

	float hyperNebulaXpos, hyperNebulaYpos;
	float hyperNebulaTimer = 0.5f;

	private void Awake () {
		// Random.Range with int arguments excludes the upper bound, so 1..9 minus 5 gives -4..4.
		// For example, 7 gives 2 × 0.0025 = 0.005 units per frame, and the spin spans -2..2
		// degrees per second.
		hyperNebulaMovementX = (Random.Range (1, 10) - 5) * 0.0025f;
		hyperNebulaMovementY = (Random.Range (1, 10) - 5) * 0.0025f;
		hyperNebulaRotation = (Random.Range (1, 10) - 5) * 0.5f;
	}

	private void Update () {
		hyperNebulaXpos = transform.position.x; 
		hyperNebulaYpos = transform.position.y;

		// Drift follows the object's own axes, so the spin turns its direction of travel.
		transform.position += -transform.right * hyperNebulaMovementX;
		transform.position += -transform.up * hyperNebulaMovementY;
		transform.Rotate (0, 0, hyperNebulaRotation * -Time.deltaTime);

		hyperNebulaTimer -= Time.deltaTime;
		if (hyperNebulaTimer <= 0) {
			Destroy(this.gameObject);
		}
	}
}
