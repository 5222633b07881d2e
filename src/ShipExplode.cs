/*
 * Drives one explosion fragment. Start picks a random nonzero speed and three nonzero axis weights
 * once. Update then moves the object along its own right, up and forward axes every frame, and
 * destroys it once its three-second lifetime has run down.
 */
using UnityEngine;

public class ShipExplode : MonoBehaviour {

    int destroyedShip = 1;
    float particleTime = 3f;
    public float particleMovement;
    float particleDirectionX, particleDirectionY, particleDirectionZ;

	// Use this for initialization
	void Start () {
        MoveParticle();
        DirectParticle();
	}
	
	// Update is called once per frame
	void Update () {
        // Movement is per frame and is not scaled by Time.deltaTime; for example, speed 0.2 with
        // an X weight of -0.5 moves the object 0.1 units against its right axis each frame.
        transform.position += transform.right * particleMovement * particleDirectionX;
        transform.position += transform.up * particleMovement * particleDirectionY;
        transform.position += transform.forward * particleMovement * particleDirectionZ;

        particleTime -= Time.deltaTime;
        if (particleTime <= 0)
        {
            Destroy(gameObject);
        }
	}

    void MoveParticle()
    {
        particleMovement = Random.Range(-0.5f, 0.5f);
        if (particleMovement == 0)
        {
            MoveParticle();
        }
    }

    void DirectParticle()
    {
        particleDirectionX = Random.Range(-1f, 1f);
        if(particleDirectionX == 0)
        {
            DirectParticle();
        }

        particleDirectionY = Random.Range(-1f, 1f);
        if(particleDirectionY == 0)
        {
            DirectParticle();
        }

        particleDirectionZ = Random.Range(-1f, 1f);
        if(particleDirectionZ == 0)
        {
            DirectParticle();
        }
    }

}
