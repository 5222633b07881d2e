using UnityEngine;

/// <summary>
/// Blue shot flying right that only vanishes when it meets another ship part; it deals no damage.
/// </summary>
public class EnemyBasicBlueRight : MonoBehaviour
{
	//POSITION
	public float blueLaserRightXpos;
	float blueLaserRightYpos, blueLaserRightZpos;
	/// <summary>
	/// 0.00003 / 6.25 = 0.0000048 units per frame, not scaled by frame time.
	/// </summary>
	public float blueLaserRightMovement = 0.00003f;

	//WINDOW WIDTH & HEIGHT
	float windowW, windowH;
	//CONSTRAINT CALCULATIONS
	float posXLimit;

	// Start is called before the first frame update
	void Start()
	{
		//CHECK SCALE OF LASERS
		if (transform.localScale.x > 4)
		{
			// Up to scale 4 on x is allowed here, unlike the left-flying shots.
			Destroy(this.gameObject);
		}

		GetComponent<AudioSource>().Play();
	}

	// Update is called once per frame
	void Update()
	{
		//POSITION
		blueLaserRightXpos = transform.position.x;
		blueLaserRightYpos = transform.position.y;
		blueLaserRightZpos = transform.position.z;

		//LASER MOVEMENT
		transform.position += transform.right * blueLaserRightMovement / 6.25f;
		transform.Rotate(0, 0, 0);

		//WIDTH & HEIGHT
		windowW = Screen.width;
		windowH = Screen.height;

		//CONSTRAINT CALCULATIONS
		posXLimit = windowW / windowH / 0.5805f + 1.5f;

		//LASER DESTRUCTION WITH X LIMIT EXCEED
		if (blueLaserRightXpos > posXLimit)
		{
			Destroy(this.gameObject);
		}
	}

	void OnTriggerEnter(Collider other)
	{
		// Requires the hit object to have a parent; a tagged collider at the scene root makes this
		// throw.
		if (other.tag == "SS" || other.tag == "FS" || other.tag == "SA" || other.tag == "FA")
		{
			// Parts under an object tagged White let the shot pass.
			if (other.transform.parent.gameObject.tag != "White")
			{
				Destroy(this.gameObject);
			}
		}
	}
}
