/*
 * Drives the firing of one enemy ship. Each frame Update copies the ship's position and works out
 * an x limit from the screen's aspect ratio, and while the game is unpaused and the ship is left
 * of that limit it calls FireLaser. FireLaser counts one shared cooldown down by frame time. In a
 * half-unit band just inside the limit it only spawns the ship's variant prefab every 2 seconds;
 * further left it finds the nearest on-screen player, computes an aim angle and steps a six-slot
 * turret cycle whose projectiles depend on the parent's tag. Player positions, on-screen flags and
 * pause flags come from static ScoreCount members, and the Silver variant hands each shot to
 * GenerateSilverBonus, which draws a random pattern.
 */
using UnityEngine;

/// <summary>
/// Expects to sit on an object with at least three ancestors: great-grandparent tagged SA,
/// grandparent tagged Cylo, and a parent whose tag (Dark, Blue, RedYel, Brown, White, Yellow,
/// Xenon, Icicle, Hydro, Micro, Hyper, Kamik, Fusion, YelRed or Silver) selects what the ship
/// fires. Each tag test walks transform.parent three times, so the hierarchy has to exist before
/// FireLaser first runs.
/// </summary>
public class EnemyCyloSAFire : MonoBehaviour {

	//laser object variables
	private GameObject redLaserLeft;
	//SA position variables
	private float saXpos;
	/// <summary>
	/// saXpos, saYpos and saZpos are refreshed from transform.position at the top of every Update,
	/// before FireLaser runs, so every spawn point and distance in a frame uses the position the
	/// ship had when that Update began.
	/// </summary>
	private float saYpos;
	private float saZpos;
	private float nextFire;
	
	private bool saFiring = true;

	//Cylo variables
	//enemy target
	private int targetPlayer;
	
	//Glow Effects
	private bool hyperGlowActive;
	
	private bool kamikGlowActive;
	/// <summary>
	/// Each of these five flags guards one Kamik turret slot, 1 through 5. A slot sets its flag
	/// right after spawning its nova, and nothing shown clears them, so each slot spawns at most
	/// one nova for the life of this component.
	/// </summary>
	private bool kamikNovaTOneActive;
	private bool kamikNovaTTwoActive;
	private bool kamikNovaTThrActive;
	private bool kamikNovaTForActive;
	private bool kamikNovaTFivActive;
	
	/// <summary>
	/// Seconds left until the next shot. Both firing bands in FireLaser count down this same value,
	/// and whichever spawn happens resets it. Starting at 2.0 means the first shot comes about 2
	/// seconds after the ship first qualifies to fire.
	/// </summary>
	private float nextFirePeriod = 2.0f;
	
	private float saCyloPlayerOneDistance;
	private float saCyloPlayerTwoDistance;
	private float saCyloPlayerThrDistance;
	private float saCyloPlayerForDistance;
	/// <summary>
	/// Offset from the chosen player to the ship (ship minus player) on x and y.
	/// DeterminePlayerAngle writes these and feeds them straight into Atan2.
	/// </summary>
	private float saCyloPlayerXDistance;
	private float saCyloPlayerYDistance;
	/// <summary>
	/// Aim angle in degrees, used as the z rotation of aimed projectiles. It keeps its previous
	/// value, 0 at first, whenever DeterminePlayerAngle finds no target it recognises.
	/// </summary>
	private float saCyloFireAngle;
	private float saCyloFireFlip;
	
	/// <summary>
	/// Slot in the six-step firing cycle, always 1 to 6. Slots 1 to 5 fire from x offsets -0.4,
	/// -0.2, 0, +0.2 and +0.4 in most variants, and slot 6 spawns the variant's SA prefab with a
	/// 2-second pause. Each block advances it after firing and wraps 7 back to 1.
	/// </summary>
	private int currentTurret = 1;
	
	//screen position variables
	private float posXLimit;
	/// <summary>
	/// windowW and windowH hold Screen.width and Screen.height as floats, so the ratio in Update is
	/// a float division and not an integer one.
	/// </summary>
	private float windowW;
	private float windowH;

	/// <summary>
	/// Gate that Update checks before calling FireLaser. It is true unless ScoreCount reports
	/// colony-mode pause or debug pause.
	/// </summary>
	private bool ssFiring = true;

	private int enemySilverMegaFireBonus = 3;

	/// <summary>
	/// Seeds the position fields once so they hold real values before the first Update. The width
	/// read here is overwritten every frame in Update.
	/// </summary>
	void Start () {
		
		//get initial enemy position
		saXpos = transform.position.x;
		saYpos = transform.position.y;
		saZpos = transform.position.z;
		
		windowW = Screen.width;
	}
	
	/// <summary>
	/// Runs once per frame. It refreshes position and screen size, recomputes posXLimit, fires if
	/// allowed, and then updates ssFiring from the pause flags.
	/// </summary>
	void Update () {
		
		//get updated enemy position
		saXpos = transform.position.x;
		saYpos = transform.position.y;
		saZpos = transform.position.z;
		
		//get screen height and width (ie saXpos limit)
		windowW = Screen.width;
		// The x limit below is width divided by height, divided by 0.5805, plus 1.5. At 1920x1080
		// the ratio 1.778 gives about 3.06 + 1.5 = 4.56; at 1024x768 the ratio 1.333 gives about
		// 2.30 + 1.5 = 3.80. A wider window therefore moves the firing limit to the right.
		windowH = Screen.height;
		//window ratio x width
		posXLimit = windowW / windowH / .5805f + 1.5f;
		
		//SA shooting code call.
		if (saXpos < posXLimit && ssFiring) 
		{
			// Only reached when saXpos is below posXLimit and ssFiring is true. Because ssFiring
			// is updated after this call, a pause that starts this frame stops firing from the
			// next frame on.
			FireLaser ();
		}

		//stop firing while the game is paused
		if(ScoreCount.colonyModePaused==true || ScoreCount.debugPause==true)
		{
			// Either pause flag alone is enough to stop firing. The nextFirePeriod countdown also
			// stops, because it only runs inside FireLaser.
			ssFiring = false;
		}
		else if(ScoreCount.colonyModePaused==false && ScoreCount.debugPause==false)
		{
			// This condition is the exact opposite of the one above, so every frame sets ssFiring
			// one way or the other.
			ssFiring = true;
		}
	}
	
	//Must check for player positions
	//Best to loop through the player states that have been sent
	void DetermineClosestPlayer()
	{
		// This starts at 100 and then holds the best value found so far, so each on-screen
		// player is tested against the closest player before it.
		float startingDistance = 100.0f;
		//Player one of four
		for(int a=0; a<4; a++)
		{
			
			//Player One
			if(a==0)
			{		
				//Pythagorean theorem to get distance between SA and opponent
				float pythTotalCalc = Mathf.Sqrt(
					Mathf.Pow((saXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerOneYpos), 2)
					);
				
				// Only x and y enter the distance, so depth on z is ignored. Example: ship at (4,
				// 1) and player one at (1, -3) gives sqrt(9 + 16) = 5, which beats 100, so player
				// one becomes the target unless a later on-screen player is nearer. A player who
				// is off screen never takes the target, however close.
				if(pythTotalCalc < startingDistance && ScoreCount.PlayerOneOnScreen)
				{
					startingDistance = pythTotalCalc;
					targetPlayer = 1;
					// Later players are still examined, and a closer one replaces this target.
				}		
			}
			
			//Player Two
			if(a==1)
			{		
				//Pythagorean theorem to get distance between SA and opponent
				float pythTotalCalc = Mathf.Sqrt(
					Mathf.Pow((saXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerTwoYpos), 2)
					);
				
				// Same test for player two, against the best distance kept from player one.
				// Because the comparison is strict, a tie at exactly the same distance leaves the
				// earlier player as the target.
				if(pythTotalCalc < startingDistance && ScoreCount.PlayerTwoOnScreen)
				{
					startingDistance = pythTotalCalc;
					targetPlayer = 2;
				}		
			}
			
			//Player Three
			if(a==2)
			{		
				//Pythagorean theorem to get distance between SA and opponent
				float pythTotalCalc = Mathf.Sqrt(
					Mathf.Pow((saXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerThrYpos), 2)
					);
				
				// Player three is measured against the nearest of players one and two that passed.
				// For example, distances 5, 8 and 3 with all three on screen end with targetPlayer
				// 3.
				if(pythTotalCalc < startingDistance && ScoreCount.PlayerThrOnScreen)
				{
					startingDistance = pythTotalCalc;
					targetPlayer = 3;
				}		
			}
			
			//Player Four
			if(a==3)
			{		
				//Pythagorean theorem to get distance between SA and opponent
				float pythTotalCalc = Mathf.Sqrt(
					Mathf.Pow((saXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerForYpos), 2)
					);
				
				// Last candidate. If no on-screen player lies within 100 units, none of the four
				// branches assigns, and targetPlayer keeps the value from the previous call, 0
				// before any target has been found.
				if(pythTotalCalc < startingDistance && ScoreCount.PlayerForOnScreen)
				{
					startingDistance = pythTotalCalc;
					// Target indices 1 to 4 match the player numbers. DeterminePlayerAngle, the
					// Yellow homing branch and GenerateSilverBonus all switch on this value.
					targetPlayer = 4;
				}		
			}
		}
	}
	
	/// <summary>
	/// Turns the offset from the current target to the ship into a z rotation with Atan2(dy, dx) in
	/// degrees, giving a range of -180 to 180. It relies on DetermineClosestPlayer having run first
	/// in the same tick. With targetPlayer 0 no branch runs and saCyloFireAngle keeps its previous
	/// value.
	/// </summary>
	void DeterminePlayerAngle()
	{
		//Player One
		if(targetPlayer==1)
		{
			// The difference is ship minus player. With the ship at (5, 0) and the player at (0,
			// 0) the offsets are (5, 0) and the angle is 0.
			saCyloPlayerXDistance = saXpos - ScoreCount.PlayerOneXpos;
			saCyloPlayerYDistance = saYpos - ScoreCount.PlayerOneYpos;

			// Atan2 takes y first. A ship directly above the player, offsets (0, 3), gives 90
			// degrees; a ship to the player's lower right, offsets (2, -2), gives -45 degrees.
			saCyloFireAngle = Mathf.Atan2(saCyloPlayerYDistance, saCyloPlayerXDistance) * Mathf.Rad2Deg;
		}
		
		//Player Two
		if(targetPlayer==2)
		{
			// Same calculation against player two's ScoreCount position.
			saCyloPlayerXDistance = saXpos - ScoreCount.PlayerTwoXpos;
			saCyloPlayerYDistance = saYpos - ScoreCount.PlayerTwoYpos;
			
			saCyloFireAngle = Mathf.Atan2(saCyloPlayerYDistance, saCyloPlayerXDistance) * Mathf.Rad2Deg;		
		}
		
		//Player Three
		if(targetPlayer==3)
		{
			// Same calculation against player three's position.
			saCyloPlayerXDistance = saXpos - ScoreCount.PlayerThrXpos;
			saCyloPlayerYDistance = saYpos - ScoreCount.PlayerThrYpos;
			
			saCyloFireAngle = Mathf.Atan2(saCyloPlayerYDistance, saCyloPlayerXDistance) * Mathf.Rad2Deg;		
		}
		
		//Player Four
		if(targetPlayer==4)
		{
			// Same calculation against player four's position. Only one of the four branches can
			// match, since targetPlayer holds a single value.
			saCyloPlayerXDistance = saXpos - ScoreCount.PlayerForXpos;
			saCyloPlayerYDistance = saYpos - ScoreCount.PlayerForYpos;
			
			saCyloFireAngle = Mathf.Atan2(saCyloPlayerYDistance, saCyloPlayerXDistance) * Mathf.Rad2Deg;		
		}
	}
	
	/// <summary>
	/// Called by Update only while saXpos is below posXLimit. The first band covers positions above
	/// posXLimit - 0.5 and only spawns the SA prefab. The second band covers positions below it and
	/// runs the full turret cycle. At exactly posXLimit - 0.5 neither band runs, so the countdown
	/// holds for that frame.
	/// </summary>
	void FireLaser () {
		
		//Fires a laser when the SA passes a certain point,
		//still on screen and before the player.
		
		//Fire Weapons
		if(saXpos > (posXLimit - 0.5f))
		{			
			// Time.deltaTime is the frame time in seconds, so the countdown runs in real seconds.
			// It can go below zero; the next spawn resets it to a positive value.
			nextFirePeriod -= Time.deltaTime;
			if (nextFirePeriod <= 0){
			
			// Tag chain: great-grandparent SA, grandparent Cylo, and the parent's tag chooses the
			// variant. A parent has one tag, so at most one of these blocks spawns per tick. If no
			// tag matches, nothing spawns and the counter stays at or below zero, so every later
			// frame in this band tries again.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Dark"){
				// Resources.Load reads the prefab by path from a Resources folder. Instantiate
				// places it at the ship's position with no rotation. redLaserLeft is overwritten
				// by every spawn and only ever refers to the latest one.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				// In this band each variant waits 2 seconds between SA prefab spawns, which
				// matches the slot-6 pause in the full cycle.
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Blue"){
				// Blue variant in the entry band: the blue SA prefab, same position and timing as
				// Dark.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "RedYel"){
				// RedYel variant in the entry band: the redyel SA prefab at the ship.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Brown"){
				// Brown variant in the entry band: the brown SA prefab at the ship.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/brown"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "White"){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Yellow"){
				// Yellow variant in the entry band. No targeting runs in this band, so no homing
				// lasers are spawned here.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yellow"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Icicle"){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Xenon"){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hydro"){
				// Hydro variant in the entry band: the hydro SA prefab on the same 2-second beat.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Micro"){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hyper"){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Kamik"){
				// Kamik variant in the entry band. This spawns the kamik SA prefab without
				// touching the once-only nova flags used further left.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/kamik"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Fusion"){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/fusion"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "YelRed"){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Silver"){
				// Silver variant in the entry band. No random pattern is drawn here; only the
				// silver SA prefab is spawned.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/silver"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
				nextFirePeriod = 2f;
			}

			}
		}

		//Fire Weapons
		if(saXpos < (posXLimit - 0.5f))
		{
			
			// Same shared countdown as the entry band. A ship crossing from one band to the other
			// carries its remaining delay along, and keeps its turret slot too.
			nextFirePeriod -= Time.deltaTime;
			// Targeting runs only when a shot is due, not every frame. The aim is therefore a
			// snapshot taken at fire time, and homing prefabs do any later tracking themselves.
			if (nextFirePeriod <= 0){
			DetermineClosestPlayer();
			// Must follow DetermineClosestPlayer, because it reads the targetPlayer that call has
			// just chosen.
			DeterminePlayerAngle();
			
			// Dark variant: slots 1 to 5 fire megaLaserRed from x offsets -0.4 to +0.4 in steps of
			// 0.2, all along saCyloFireAngle, and slot 6 spawns the dark SA prefab. The delays are
			// 0.125 s after slots 1 to 4, 0.25 s after slot 5 and 2 s after slot 6, so a full
			// cycle takes 4 × 0.125 + 0.25 + 2 = 2.75 s.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Dark"){
				if(currentTurret==1){
					// The z rotation carries the aim angle into the projectile; for example, an
					// angle of 30 turns the laser 30 degrees about z.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					// The last projectile slot waits twice as long as slots 1 to 4 before the
					// pause slot.
					nextFirePeriod = 0.25f;
				}
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					// Slot 6 fires no projectile. It spawns the SA prefab unrotated and sets the
					// long 2-second gap that separates volleys.
					nextFirePeriod = 2f;
				}

				// The slot advances only after the slot checks above, so only one slot fires per
				// call even though they are separate ifs. Wrapping 7 to 1 keeps the value within 1
				// to 6.
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Blue variant: the same five offsets and timings as Dark, firing enemyMegaAcute along
			// the aim angle, with the blue SA prefab in slot 6.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Blue"){
				if(currentTurret==1){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.25f;
				}
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// RedYel variant: each projectile slot spawns three enemyFlames at aim - 30, aim and
			// aim + 30, spaced 0.1 apart on x. The groups move right slot by slot: slot 1 covers
			// -0.5 to -0.3 and slot 5 covers +0.3 to +0.5. The flames are parented to this ship,
			// so they move with it.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "RedYel"){
				if(currentTurret==1){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos-0.5f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-30)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos-0.3f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+30)) as GameObject).transform.parent = gameObject.transform;
					// Slots 1, 3 and 5 also spawn the redyel SA prefab at the ship, as slot 6
					// does. Slots 2 and 4 spawn flames only.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos-0.3f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-30)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos-0.1f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+30)) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos-0.1f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-30)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+0.1f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+30)) as GameObject).transform.parent = gameObject.transform;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+0.1f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-30)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+0.3f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+30)) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+0.3f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-30)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+0.5f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+30)) as GameObject).transform.parent = gameObject.transform;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					// The delay table is the same as in the other variants: 0.125 s after slots 1
					// to 4 and 0.25 s after slot 5.
					nextFirePeriod = 0.25f;
				}	
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
			
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Brown variant: each projectile slot spawns three enemyGamma from one point at aim -
			// 45, aim and aim + 45, which gives a 90-degree fan. They are parented to the ship.
			// The spawn point steps from -0.4 to +0.4 across slots 1 to 5.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Brown"){
				if(currentTurret==1){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.25f;
				}
				if(currentTurret==6){
					// The brown SA prefab in slot 6, followed by the 2-second pause.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/brown"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// White variant: all six slots spawn the white SA prefab at the ship, unrotated, and
			// no projectile. The aim angle computed above is not used here, but the delay schedule
			// is the same, with 2.75 s per cycle.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "White"){
				if(currentTurret==1){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 0.25f;
				}
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Yellow variant: slots 1 to 5 spawn three homing lasers whose prefab matches the
			// target player. The outer two are turned to aim ± 45 and the middle one has identity
			// rotation, 0 degrees, at the same offsets as the other variants.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Yellow"){
				if(currentTurret==1){

					// The on-screen check is repeated here. If targetPlayer is 0 or the target has
					// left the screen, the slot spawns nothing but still takes its delay and
					// advances the cycle.
					if(targetPlayer==1 && ScoreCount.PlayerOneOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					// Player two target: the P2 homing prefab, same three rotations as for player
					// one.
					if(targetPlayer==2 && ScoreCount.PlayerTwoOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					// Player three target: the P3 homing prefab.
					if(targetPlayer==3 && ScoreCount.PlayerThrOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					// Player four target: the P4 homing prefab. Only one of these four checks can
					// pass, because targetPlayer holds one value.
					if(targetPlayer==4 && ScoreCount.PlayerForOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){

					if(targetPlayer==1 && ScoreCount.PlayerOneOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==2 && ScoreCount.PlayerTwoOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==3 && ScoreCount.PlayerThrOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==4 && ScoreCount.PlayerForOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){

					if(targetPlayer==1 && ScoreCount.PlayerOneOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==2 && ScoreCount.PlayerTwoOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==3 && ScoreCount.PlayerThrOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==4 && ScoreCount.PlayerForOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){

					if(targetPlayer==1 && ScoreCount.PlayerOneOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==2 && ScoreCount.PlayerTwoOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==3 && ScoreCount.PlayerThrOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==4 && ScoreCount.PlayerForOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){

					if(targetPlayer==1 && ScoreCount.PlayerOneOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==2 && ScoreCount.PlayerTwoOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==3 && ScoreCount.PlayerThrOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					if(targetPlayer==4 && ScoreCount.PlayerForOnScreen==true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
						nextFirePeriod = 3f;
					}
					nextFirePeriod = 0.25f;
				}
				if(currentTurret==6){
					// The yellow SA prefab in slot 6 fires whether or not any player is on screen.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yellow"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Xenon variant: three enemyXenonPrimary per slot. The outer two are at aim ± 60, a
			// 120-degree spread, and the middle one has identity rotation and does not follow the
			// aim angle. The projectiles are not parented, so they stay in world space.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Xenon"){
				if(currentTurret==1){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.25f;	
				}
				if(currentTurret==6){
					// The xenon SA prefab in slot 6 and the 2-second gap.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Icicle variant: three enemyMegaShard per slot at aim - 60, aim and aim + 60, all
			// from the slot's x offset and left in world space.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Icicle"){
				if(currentTurret==1){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.25f;
				}	
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Hydro variant: one enemyHydroBomb per slot along the aim angle, from offsets -0.4 to
			// +0.4, on the standard delay schedule.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hydro"){
				if(currentTurret==1){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.25f;
				}
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Micro variant: one enemyMegaMicroNova per slot, unrotated and parented to the ship,
			// so the aim angle plays no part and each nova moves with the ship.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Micro"){
				if(currentTurret==1){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.25f;
				}	
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Hyper variant: one enemyMegaHyperNova per slot, unrotated and parented to the ship.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hyper"){
				if(currentTurret==1){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					
					// The glow is spawned once, centred on the ship and parented to it.
					// hyperGlowActive is set straight after and is not cleared anywhere shown, so
					// later cycles skip it.
					if(hyperGlowActive==false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyCyloHyperGlow"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
						hyperGlowActive=true;
					}
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
					nextFirePeriod = 0.25f;
				}	
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Kamik variant: each of slots 1 to 5 spawns one enemyMegaKamikNova, parented to the
			// ship, the first time that slot comes round. After the first cycle those slots spawn
			// nothing but still take their 0.125 s or 0.25 s delay, while slot 6 keeps spawning
			// the kamik SA prefab every 2.75 s.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Kamik"){
				if(currentTurret==1){
					if(kamikNovaTOneActive==false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
						kamikNovaTOneActive=true;
					}
					// The once-only glow here uses the same hyperGlowActive flag as the Hyper
					// branch. A ship has a single parent tag, so on a Kamik ship this flag only
					// ever records the kamik glow.
					if(hyperGlowActive==false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyCyloKamikGlow"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
						hyperGlowActive=true;
					}
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					// Slot 2's nova spawns once, at -0.2 on x.
					if(kamikNovaTTwoActive==false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
						kamikNovaTTwoActive=true;
					}
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					// Slot 3's nova spawns once, at the ship's own x.
					if(kamikNovaTThrActive==false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(saXpos,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
						kamikNovaTThrActive=true;
					}
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					// Slot 4's nova spawns once, at +0.2 on x.
					if(kamikNovaTForActive==false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
						kamikNovaTForActive=true;
					}
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					// Slot 5's nova spawns once, at +0.4 on x, followed by the longer 0.25 s
					// delay.
					if(kamikNovaTFivActive==false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
						kamikNovaTFivActive=true;
					}
					nextFirePeriod = 0.25f;
				}	
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/kamik"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Fusion variant: one enemyMegaFusionFire per slot along the aim angle, stepping
			// across the five offsets, with the fusion SA prefab in slot 6.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Fusion"){
				if(currentTurret==1){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.25f;
				}	
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/fusion"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// YelRed variant: three enemyBurst per slot at aim - 25, aim and aim + 25, a narrower
			// 50-degree fan, unparented.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "YelRed"){
				if(currentTurret==1){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos-0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+25)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+25)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+25)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+25)) as GameObject;
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+0.4f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+25)) as GameObject;
					nextFirePeriod = 0.25f;
				}	
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			// Silver variant: slots 1 to 5 each hand one shot to GenerateSilverBonus with the
			// usual x offset, and slot 6 spawns the silver SA prefab.
			if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Silver"){
				// Random.Range with int arguments excludes the maximum, so this draws 0 to 12. A
				// new value is drawn on every due tick, so each slot of a cycle can get a
				// different pattern; on the slot-6 tick the value goes unused.
				int enemySilverMegaFireBonus = Random.Range(0, 13);
				if(currentTurret==1){
					// The offset only shifts the pattern's centre on x. The pattern's own layout
					// is added on top of it inside GenerateSilverBonus.
					GenerateSilverBonus(enemySilverMegaFireBonus, -0.4f);
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==2){
					GenerateSilverBonus(enemySilverMegaFireBonus, -0.2f);
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==3){
					GenerateSilverBonus(enemySilverMegaFireBonus, 0.0f);
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==4){
					GenerateSilverBonus(enemySilverMegaFireBonus, 0.2f);
					nextFirePeriod = 0.125f;
				}
				if(currentTurret==5){
					GenerateSilverBonus(enemySilverMegaFireBonus, 0.4f);
					// As in the other variants, the fifth projectile slot waits 0.25 s before the
					// 2-second SA slot.
					nextFirePeriod = 0.25f;
				}	
				if(currentTurret==6){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/silver"), new Vector3(saXpos,saYpos,saZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2f;
				}
				
				currentTurret++;
				if(currentTurret==7){
					currentTurret=1;
				}
			}
			
			}
		}
	}

	/// <summary>
	/// Spawns one pattern chosen by bonus, centred at the ship's position shifted by offset on x.
	/// Rotations are taken from saCyloFireAngle as FireLaser last computed it, so this relies on
	/// DeterminePlayerAngle having run earlier in the same tick. The branches are separate ifs on
	/// distinct values, so at most one runs per call.
	/// </summary>
	void GenerateSilverBonus(int bonus, float offset){
		//Normal Shot
		if(bonus==0){
			// Pattern 0: a single enemySilverFireBasic along the aim angle.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFireBasic"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
		}
		//Small Three Wide
		if(bonus==1){
			// Pattern 1: a central enemyMegaAcute on the aim, plus two smaller enemyAcute at aim +
			// 60 and aim - 60.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
		}
		//Big Three Wide
		if(bonus==2){
			// Pattern 2: three enemyMegaShard at aim - 40, aim and aim + 40, a tighter fan than
			// the Icicle variant's ± 60.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-40)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+40)) as GameObject;
		}
		//Diagonal Flames
		if(bonus==3){
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+offset-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
			// Pattern 3: eight shots around the centre. Four parented enemyFlames sit 0.2 out at
			// aim + 0, 90, 180 and 270, and four unparented enemyBurst sit on the 0.1 diagonals at
			// aim + 45, 135, 225 and -45. The flames follow the ship and the bursts stay in world
			// space.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset-0.1f,saYpos+0.1f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+offset,saYpos-0.2f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+90)) as GameObject).transform.parent = gameObject.transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset+0.1f,saYpos+0.1f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+135)) as GameObject;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+offset+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+180)) as GameObject).transform.parent = gameObject.transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset+0.1f,saYpos-0.1f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+225)) as GameObject;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(saXpos+offset,saYpos+0.2f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+270)) as GameObject).transform.parent = gameObject.transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset-0.1f,saYpos-0.1f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
		}
		//Gamma 
		if(bonus==4){
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject).transform.parent = gameObject.transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject).transform.parent = gameObject.transform;
		}
		//Xenon Split
		if(bonus==5){
			// Pattern 5: three enemyXenonPrimary at aim - 60, aim and aim + 60. Here the middle
			// shot follows the aim angle.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
		}
		//Fixed 45 Homing Lasers
		if(bonus==6){
			// Recomputes only the target, not the angle. The homing prefab matches the newest
			// nearest player, while the three rotations still come from the angle worked out at
			// the start of this tick. There is no on-screen check here, and if targetPlayer is 0
			// no branch spawns.
			DetermineClosestPlayer();
			// Target 1: three P1 homing lasers at aim - 45, aim and aim + 45.
			if(targetPlayer==1){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
			}
			// Target 2: the same fan with the P2 prefab.
			if(targetPlayer==2){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
			}
			// Target 3: the same fan with the P3 prefab.
			if(targetPlayer==3){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
			}
			// Target 4: the same fan with the P4 prefab.
			if(targetPlayer==4){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
			}
		}
		//Hydro Salvo
		if(bonus==7){
			// Pattern 7 runs five passes of three enemyHydroBomb at aim - 15, aim and aim + 15.
			// That makes 15 bombs in one frame, stacked five deep at identical positions and
			// rotations.
			for(int a=0; a<5; a++){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-15)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+15)) as GameObject;
			}
		}
		//Micro Novas
		if(bonus==8){
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.identity) as GameObject).transform.parent = gameObject.transform;
		}
		//Burst Ring
		if(bonus==9){
			// Pattern 9: eight unparented enemyBurst spaced 45 degrees apart, from aim + 135 down
			// to aim - 180. Each is placed 0.1 to 0.2 from the centre.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset+0.1f,saYpos+0.1f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+135)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset,saYpos+0.2f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+90)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset-0.1f,saYpos+0.1f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+45)) as GameObject;
			// The burst at aim + 0 is placed 0.2 to the left of the pattern centre.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset-0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset-0.1f,saYpos-0.1f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-45)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset,saYpos-0.2f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-90)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset-0.1f,saYpos-0.1f,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-135)) as GameObject;
			// aim - 180 points the same way as aim + 180, which completes the eight directions of
			// the ring.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(saXpos+offset+0.2f,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-180)) as GameObject;
		}
		//Fusion Three Wide
		if(bonus==10){
			// Pattern 10: three enemyMegaFusionFire at aim, aim + 60 and aim - 60, unparented.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-60)) as GameObject;
		}
		//Flame Wheel
		if(bonus==11){
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle-80)) as GameObject).transform.parent = gameObject.transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle)) as GameObject).transform.parent = gameObject.transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(saXpos+offset,saYpos,saZpos), Quaternion.Euler(0,0,saCyloFireAngle+80)) as GameObject).transform.parent = gameObject.transform;
		}
	}
}
