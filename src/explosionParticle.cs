/*
 * Drives one explosion fragment. It drifts and spins at random rates chosen in Start, and it
 * destroys itself once it leaves a fixed box or after 2 seconds, whichever comes first.
 */
using UnityEngine;

public class explosionParticle : MonoBehaviour {

    public float explosionParticleMovementX;
    public float explosionParticleMovementY;
    public float explosionParticleMovementZ;
    public float explosionParticleRotation;
    float explosionParticleXpos;
    float explosionParticleYpos;
	float explosionParticleZpos;
	float explosionParticleTimer = 2f;

	void Start () {
        // Integer Random.Range(1, 10) gives 1..9, so each rate is -4..4 steps of 0.009, that is
        // -0.036..0.036 units per frame. A rate of zero is possible.
        explosionParticleMovementX = (Random.Range (1, 10) - 5) * 0.009f;
        explosionParticleMovementY = (Random.Range (1, 10) - 5) * 0.009f;
        explosionParticleMovementZ = (Random.Range (1, 10) - 5) * 0.009f;
        explosionParticleRotation = (Random.Range (1, 10) - 5) * 0.5f;
    }
	
	void Update () {
        explosionParticleXpos = transform.position.x;
        explosionParticleYpos = transform.position.y;
        explosionParticleZpos = transform.position.z;
        transform.position = transform.position + -transform.right * explosionParticleMovementX;
		transform.position = transform.position + -transform.up * explosionParticleMovementY;
		transform.Rotate (0,0, explosionParticleRotation * -Time.deltaTime);
		// The bounds are tested against the position read before this frame's move.
		if (explosionParticleXpos < -3.1f || explosionParticleXpos > 3.1f || explosionParticleYpos < -2.5f || explosionParticleYpos > 3.3f ) {
			Destroy (gameObject);
		}
		explosionParticleTimer -= Time.deltaTime;
		if (explosionParticleTimer <= 0f) {
			Destroy (gameObject);	
		}
	}
}
