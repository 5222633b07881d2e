/*
 * Drives one explosion particle, which drifts in a random direction and removes itself after 2
 * seconds. Start picks a speed and a direction once, and Update moves the object along its own
 * axes by that amount every frame, so distance depends on frame rate.
 */
using UnityEngine;

public class Explosion001 : MonoBehaviour {

	float particleTimer = 2f;
	float particleMovement;
	float particleDirectionX;
	float particleDirectionY;
	float particleDirectionZ;
	float particleSize;
	float particleSizeX;
	float particleSizeY;
	float particleSizeZ;
	float exXpos;
	float exYpos;
	float exZpos;
	GameObject particle001;
	GameObject particle006;
	GameObject particle011;
    
    void Start () {
		MoveParticle ();
		DirectParticle ();
		particleSizeX =transform.localScale.x;
		particleSizeY =transform.localScale.y;
		particleSizeZ =transform.localScale.z;
	}
	
	void Update () {
		transform.position = transform.position + transform.right * particleMovement * particleDirectionX;
		transform.position = transform.position + transform.up * particleMovement * particleDirectionY;
		transform.position = transform.position + transform.forward * particleMovement * particleDirectionZ;
		particleTimer -= Time.deltaTime;
		if (particleTimer <= 0f) {
			Destroy (gameObject);	
		}
		exXpos = transform.position.x;
		exYpos = transform.position.y;
		exZpos = transform.position.z;
	}
	
	void MoveParticle () {
		// Speed per frame is in -0.05..0.05. An exact zero calls this method again until the value
		// is nonzero.
		particleMovement = Random.Range (-0.05f, 0.05f);
		if (particleMovement == 0) {MoveParticle ();}
	}
	
	void DirectParticle () {
		particleDirectionX = Random.Range (-1f, 1f);
		// A zero on any axis calls the method again, which rerolls all three axes.
		if (particleDirectionX == 0) {DirectParticle ();}
		particleDirectionY = Random.Range (-1f, 1f);
		if (particleDirectionY == 0) {DirectParticle ();}
		particleDirectionZ = Random.Range (-1f, 1f);
		if (particleDirectionZ == 0) {DirectParticle ();}
	}
}
