using UnityEngine;

/// <summary>
/// Shooting star that moves on X and Y and removes itself after leaving a fixed box.
/// </summary>
public class StarShootingScript : MonoBehaviour {

    public float shootDirectionX, shootDirectionY, shootSpeed;
    public float shootYpos, shootXpos;

	// Use this for initialization
	void Start () {
        // Overwritten by ShootSpeed() below, so this range has no effect.
        shootSpeed = Random.Range(0.1f, 1f);
        ShootDirection();
        ShootSpeed();
	}
	
	// Update is called once per frame
	void Update () {
        transform.position += transform.right * shootDirectionX * shootSpeed;
        transform.position += transform.up * shootDirectionY * shootSpeed;
        shootXpos = transform.position.x;
        shootYpos = transform.position.y;
        // Bounds are fixed world coordinates, not tied to the camera, and hold StarSpawn's corner
        // spawn points (x -250..549, y -250..349).
        if(shootXpos < -250 || shootXpos > 550 || shootYpos < -250 || shootYpos > 350)
        {
            Destroy(gameObject);
        }
	}

    void ShootSpeed()
    {
        // Negative speed flips both direction components, so travel can go back toward the spawn
        // corner.
        shootSpeed = Random.Range(-1f, 1f);
        if(shootSpeed == 0)
        {
            ShootSpeed();
        }
    }

    void ShootDirection()
    {
        shootDirectionX = Random.Range(-1f, 1f);
        if(shootDirectionX == 0)
        {
            ShootDirection();
        }
        shootDirectionY = Random.Range(-1f, 1f);
        if(shootDirectionY == 0)
        {
            ShootDirection();
        }
    }
}
