/*
 * Fires blue lasers from an FA enemy's right gun while the enemy sits left of an x limit derived
 * from the screen aspect ratio. Start picks the first-shot delay from tags up the parent chain.
 * Update recomputes the limit and the pause state every frame. FireRight counts the delay down and
 * spawns a laser prefab when it runs out.
 */
using UnityEngine;

public class EnemyFAFireRight : MonoBehaviour 
{
	public GameObject blueLaserRight;

	private float esfaXpos, esfaYpos, esfaZpos;


	private float windowW, windowH;

	private float posXLimit;


	private float nextFirePeriod = 2.0f;


	private float nextFire = 0.0f;


	private bool faFiring = true;

	// Use this for initialization
	void Start () 
	{
		// Needs at least three ancestors. The great-grandparent must be tagged FA and the
		// grandparent sets the size; any other tags keep the 2 second initializer.
		if ((((transform.parent).transform.parent).transform.parent).tag == "FA" && (transform.parent).transform.parent.tag == "Small")
		{
			nextFirePeriod = 2.0f;
		}

		if ((((transform.parent).transform.parent).transform.parent).tag == "FA" && (transform.parent).transform.parent.tag == "Mega")
		{
			nextFirePeriod = 3.0f;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		esfaXpos = transform.position.x;
		esfaYpos = transform.position.y;
		esfaZpos = transform.position.z;

		// Get pixel limits of display window
		windowW = Screen.width;
		windowH = Screen.height;
		// Example: a 1920x1080 window gives 1.778 / 0.5805 + 1.5, about 4.56 world units.
		posXLimit = (windowW/windowH)/0.5805f + 1.5f;

		if (esfaXpos < posXLimit && faFiring)
		{
			FireRight();
		}


		// The pause flags are read after the fire check, so pausing or resuming takes effect on
		// the next frame.
		if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true)
		{
			faFiring = false;
		}

		
		if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false)
		{
			faFiring = true;
		}
	}


	void FireRight()
	{
		// This check is stricter than the one in Update, so shots only happen left of posXLimit -
		// 0.5. Outside that range the countdown is frozen.
		if (esfaXpos < (posXLimit - 0.5f))
		{
			nextFirePeriod -= Time.deltaTime;

			if (nextFirePeriod <= 0.0f)
			{

				
				if ((((transform.parent).transform.parent).transform.parent).tag == "FA" && (transform.parent).transform.parent.tag == "Small" &&
				    (transform.parent).tag == "White")
				{
					blueLaserRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicLaserBlue"),
					                              new Vector3(esfaXpos, esfaYpos, esfaZpos),
					                              Quaternion.identity) as GameObject;
					
					// After the first shot, this shorter reload replaces the start delay.
					nextFirePeriod = 0.75f;
				}
				
				if ((((transform.parent).transform.parent).transform.parent).tag == "FA" && (transform.parent).transform.parent.tag == "Mega" &&
				    (transform.parent).tag == "White")
				{
					blueLaserRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/megaLaserBlue"),
					                              new Vector3(esfaXpos, esfaYpos, esfaZpos),
					                              Quaternion.identity) as GameObject;
					
					nextFirePeriod = 1.25f;
				}
			}
		}
	}
}
