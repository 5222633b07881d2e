/*
 * Moves a sprite object around its parent and gives it a random look when it spawns. Start rolls a
 * random orbit radius, angular step, depth swing and depth phase, then picks one of sixteen
 * sprites from a bank of inspector-assigned sprites chosen by the object's tag. Update re-reads
 * the parent's world position every frame, advances one shared angle and places the object on a
 * circle in X/Y around the parent, with a cosine swing in Z driven by the same angle. The object
 * needs a parent and a SpriteRenderer, because Start and Update both dereference them.
 */
using UnityEngine;
using System;

public class planetarySatellites : MonoBehaviour
{
	/// <summary>
	/// Position that Update computes each frame. The values cached here in Start are overwritten
	/// before they are used.
	/// </summary>
	float psXpos;
	float psYpos;
	float psZpos;
	/// <summary>
	/// Radius of the circle in the X/Y plane, and the amplitude of the Z swing; both are rolled
	/// between 0.25 and 3.
	/// </summary>
	float psRadius;
	float psZRadius;
	/// <summary>
	/// Phase offset added to the angle for Z only, so depth does not peak at the same point where X
	/// does.
	/// </summary>
	float psZCos;
	/// <summary>
	/// Current orbit angle in radians, which Mathf.Cos expects. It starts at the float default of 0
	/// and only grows.
	/// </summary>
	float psCosine;
	float psCosineZRad;
	/// <summary>
	/// Radians added to the angle on each Update call, so orbit speed depends on frame rate, not
	/// elapsed time.
	/// </summary>
	float psCosineIncrease;
	float parentX;
	float parentY;
	float parentZ;

	int psSize;

	int planetSatelliteType;

	/// <summary>
	/// Static, so every instance shares this one field. Each Start overwrites it with its own
	/// renderer before using it.
	/// </summary>
	static SpriteRenderer changeSatellite;

	/// <summary>
	/// Sixty-four sprites in four banks of sixteen. Start picks the bank by tag and the entry
	/// within it by a roll from 1 to 16.
	/// </summary>
	public Sprite planetSatellite001;
	public Sprite planetSatellite002;
	public Sprite planetSatellite003;
	public Sprite planetSatellite004;
	public Sprite planetSatellite005;
	public Sprite planetSatellite006;
	public Sprite planetSatellite007;
	public Sprite planetSatellite008;
	public Sprite planetSatellite009;
	public Sprite planetSatellite010;
	public Sprite planetSatellite011;
	public Sprite planetSatellite012;
	public Sprite planetSatellite013;
	public Sprite planetSatellite014;
	public Sprite planetSatellite015;
	public Sprite planetSatellite016;
	public Sprite planetSatellite017;
	public Sprite planetSatellite018;
	public Sprite planetSatellite019;
	public Sprite planetSatellite020;
	public Sprite planetSatellite021;
	public Sprite planetSatellite022;
	public Sprite planetSatellite023;
	public Sprite planetSatellite024;
	public Sprite planetSatellite025;
	public Sprite planetSatellite026;
	public Sprite planetSatellite027;
	public Sprite planetSatellite028;
	public Sprite planetSatellite029;
	public Sprite planetSatellite030;
	public Sprite planetSatellite031;
	public Sprite planetSatellite032;
	public Sprite planetSatellite033;
	public Sprite planetSatellite034;
	public Sprite planetSatellite035;
	public Sprite planetSatellite036;
	public Sprite planetSatellite037;
	public Sprite planetSatellite038;
	public Sprite planetSatellite039;
	public Sprite planetSatellite040;
	public Sprite planetSatellite041;
	public Sprite planetSatellite042;
	public Sprite planetSatellite043;
	public Sprite planetSatellite044;
	public Sprite planetSatellite045;
	public Sprite planetSatellite046;
	public Sprite planetSatellite047;
	public Sprite planetSatellite048;
	public Sprite planetSatellite049;
	public Sprite planetSatellite050;
	public Sprite planetSatellite051;
	public Sprite planetSatellite052;
	public Sprite planetSatellite053;
	public Sprite planetSatellite054;
	public Sprite planetSatellite055;
	public Sprite planetSatellite056;
	public Sprite planetSatellite057;
	public Sprite planetSatellite058;
	public Sprite planetSatellite059;
	public Sprite planetSatellite060;
	public Sprite planetSatellite061;
	public Sprite planetSatellite062;
	public Sprite planetSatellite063;
	public Sprite planetSatellite064;





	void Start ()
	{		
		// Throws if the object has no parent, because transform.parent is null.
		parentX = transform.parent.position.x;
		parentY = transform.parent.position.y;
		parentZ = transform.parent.position.z;
		psXpos = transform.position.x;
		psYpos = transform.position.y;
		psZpos = transform.position.z;

		psRadius = UnityEngine.Random.Range(0.25f, 3);
		// Scaling by 1/radius keeps the speed along the path in a similar range for any orbit
		// size. Example: a radius of 2 and a roll of 0.01 give 0.5 × 0.01 = 0.005 rad per frame,
		// about 1257 frames per lap.
		psCosineIncrease = 1f/psRadius*UnityEngine.Random.Range (0.00625f, 0.02f);
		psZRadius = UnityEngine.Random.Range(0.25f, 3);
		// Used directly as radians in Update, so values from 1 to 360 wrap around the circle many
		// times. In effect this gives an arbitrary phase.
		psZCos = UnityEngine.Random.Range(1f, 360f);

		// Must come before the sprite checks below, since they read and write through this static
		// field.
		changeSatellite = GetComponent<SpriteRenderer> ();

		// Sets a fallback sprite so an object whose tag matches no bank below still shows
		// something.
		if (changeSatellite.sprite == null)
		{
			changeSatellite.sprite = planetSatellite001;
		}

		// With integer arguments the upper bound is exclusive, so the roll is 1 to 16 and exactly
		// one line in a matching bank fires.
		planetSatelliteType = UnityEngine.Random.Range(1, 17);		
		// The four tags map to sprites 001–016, 017–032, 033–048 and 049–064. Any other tag keeps
		// the existing or fallback sprite.
		if (transform.tag == "planetSatellite4") 
		{
			if (planetSatelliteType == 1) {changeSatellite.sprite = planetSatellite001;}
			if (planetSatelliteType == 2) {changeSatellite.sprite = planetSatellite002;}
			if (planetSatelliteType == 3) {changeSatellite.sprite = planetSatellite003;}
			if (planetSatelliteType == 4) {changeSatellite.sprite = planetSatellite004;}
			if (planetSatelliteType == 5) {changeSatellite.sprite = planetSatellite005;}
			if (planetSatelliteType == 6) {changeSatellite.sprite = planetSatellite006;}
			if (planetSatelliteType == 7) {changeSatellite.sprite = planetSatellite007;}
			if (planetSatelliteType == 8) {changeSatellite.sprite = planetSatellite008;}
			if (planetSatelliteType == 9) {changeSatellite.sprite = planetSatellite009;}
			if (planetSatelliteType == 10) {changeSatellite.sprite = planetSatellite010;}
			if (planetSatelliteType == 11) {changeSatellite.sprite = planetSatellite011;}
			if (planetSatelliteType == 12) {changeSatellite.sprite = planetSatellite012;}
			if (planetSatelliteType == 13) {changeSatellite.sprite = planetSatellite013;}
			if (planetSatelliteType == 14) {changeSatellite.sprite = planetSatellite014;}
			if (planetSatelliteType == 15) {changeSatellite.sprite = planetSatellite015;}
			if (planetSatelliteType == 16) {changeSatellite.sprite = planetSatellite016;}

		}

		if (transform.tag == "planetSatellite8") 
		{
			if (planetSatelliteType == 1) {changeSatellite.sprite = planetSatellite017;}
			if (planetSatelliteType == 2) {changeSatellite.sprite = planetSatellite018;}
			if (planetSatelliteType == 3) {changeSatellite.sprite = planetSatellite019;}
			if (planetSatelliteType == 4) {changeSatellite.sprite = planetSatellite020;}
			if (planetSatelliteType == 5) {changeSatellite.sprite = planetSatellite021;}
			if (planetSatelliteType == 6) {changeSatellite.sprite = planetSatellite022;}
			if (planetSatelliteType == 7) {changeSatellite.sprite = planetSatellite023;}
			if (planetSatelliteType == 8) {changeSatellite.sprite = planetSatellite024;}
			if (planetSatelliteType == 9) {changeSatellite.sprite = planetSatellite025;}
			if (planetSatelliteType == 10) {changeSatellite.sprite = planetSatellite026;}
			if (planetSatelliteType == 11) {changeSatellite.sprite = planetSatellite027;}
			if (planetSatelliteType == 12) {changeSatellite.sprite = planetSatellite028;}
			if (planetSatelliteType == 13) {changeSatellite.sprite = planetSatellite029;}
			if (planetSatelliteType == 14) {changeSatellite.sprite = planetSatellite030;}
			if (planetSatelliteType == 15) {changeSatellite.sprite = planetSatellite031;}
			if (planetSatelliteType == 16) {changeSatellite.sprite = planetSatellite032;}

		}

		if (transform.tag == "planetSatellite16") 
		{
			if (planetSatelliteType == 1) {changeSatellite.sprite = planetSatellite033;}
			if (planetSatelliteType == 2) {changeSatellite.sprite = planetSatellite034;}
			if (planetSatelliteType == 3) {changeSatellite.sprite = planetSatellite035;}
			if (planetSatelliteType == 4) {changeSatellite.sprite = planetSatellite036;}
			if (planetSatelliteType == 5) {changeSatellite.sprite = planetSatellite037;}
			if (planetSatelliteType == 6) {changeSatellite.sprite = planetSatellite038;}
			if (planetSatelliteType == 7) {changeSatellite.sprite = planetSatellite039;}
			if (planetSatelliteType == 8) {changeSatellite.sprite = planetSatellite040;}
			if (planetSatelliteType == 9) {changeSatellite.sprite = planetSatellite041;}
			if (planetSatelliteType == 10) {changeSatellite.sprite = planetSatellite042;}
			if (planetSatelliteType == 11) {changeSatellite.sprite = planetSatellite043;}
			if (planetSatelliteType == 12) {changeSatellite.sprite = planetSatellite044;}
			if (planetSatelliteType == 13) {changeSatellite.sprite = planetSatellite045;}
			if (planetSatelliteType == 14) {changeSatellite.sprite = planetSatellite046;}
			if (planetSatelliteType == 15) {changeSatellite.sprite = planetSatellite047;}
			if (planetSatelliteType == 16) {changeSatellite.sprite = planetSatellite048;}

		}


		if (transform.tag == "planetSatellite32") 
		{
			if (planetSatelliteType == 1) {changeSatellite.sprite = planetSatellite049;}
			if (planetSatelliteType == 2) {changeSatellite.sprite = planetSatellite050;}
			if (planetSatelliteType == 3) {changeSatellite.sprite = planetSatellite051;}
			if (planetSatelliteType == 4) {changeSatellite.sprite = planetSatellite052;}
			if (planetSatelliteType == 5) {changeSatellite.sprite = planetSatellite053;}
			if (planetSatelliteType == 6) {changeSatellite.sprite = planetSatellite054;}
			if (planetSatelliteType == 7) {changeSatellite.sprite = planetSatellite055;}
			if (planetSatelliteType == 8) {changeSatellite.sprite = planetSatellite056;}
			if (planetSatelliteType == 9) {changeSatellite.sprite = planetSatellite057;}
			if (planetSatelliteType == 10) {changeSatellite.sprite = planetSatellite058;}
			if (planetSatelliteType == 11) {changeSatellite.sprite = planetSatellite059;}
			if (planetSatelliteType == 12) {changeSatellite.sprite = planetSatellite060;}
			if (planetSatelliteType == 13) {changeSatellite.sprite = planetSatellite061;}
			if (planetSatelliteType == 14) {changeSatellite.sprite = planetSatellite062;}
			if (planetSatelliteType == 15) {changeSatellite.sprite = planetSatellite063;}
			if (planetSatelliteType == 16) {changeSatellite.sprite = planetSatellite064;}

		}
	}


	/// <summary>
	/// Runs every frame and replaces the world position outright, so any other motion set on this
	/// transform is overwritten.
	/// </summary>
	void Update ()
	{
		
		
		// Read fresh every frame so the orbit follows the parent when the parent moves.
		parentX = transform.parent.position.x;
		parentY = transform.parent.position.y;
		parentZ = transform.parent.position.z;

		psCosine = psCosine + psCosineIncrease;

		// Example: with radius 2 at angle 0, X is parentX + 2.
		psXpos = psRadius*Mathf.Cos (psCosine) + parentX;

		// cos(θ + 90°) equals −sin θ, so X and Y trace a circle of psRadius around the parent. At
		// angle 0, Y equals parentY.
		psYpos = psRadius*Mathf.Cos (psCosine + 90 * Mathf.Deg2Rad) + parentY;
		// Depth swings between parentZ − psZRadius and parentZ + psZRadius. It has the same period
		// as the X/Y circle, shifted by psZCos.
		psZpos = psZRadius*Mathf.Cos (psCosine + psZCos) + parentZ;
		
		transform.position = new Vector3 (psXpos, psYpos, psZpos);     



	}
}
