/*
 * Runs a force shield that hangs under a host ship. It sets its starting health and sprite mode
 * from the tag of its grandparent (enemy Small, Mega or Cylo ships) or its parent (a player ship),
 * and loses health in OnTriggerEnter when a tagged weapon enters it. It removes itself when health
 * runs out. For enemy hosts it also measures its distance to up to four players each frame using
 * shared ScoreCount statics. Those distances drive the nova damage falloff, and the player chosen
 * as nearest at Start sets how the shield is rescaled on a timer. Start must fix health and host
 * mode before Update first picks a sprite.
 */
using UnityEngine;

public class ShieldScript : MonoBehaviour {


	/// <summary>
	/// Start overwrites this starting 50 with 5 for a Small grandparent, 10 for a Mega grandparent
	/// and 50 for a playerShip parent, so a Cylo host keeps this initial 50. Damage in
	/// OnTriggerEnter lowers it, and it is set to 0 when the shield is destroyed.
	/// </summary>
	private int forceShieldHealth = 50;
	/// <summary>
	/// Selects the sprite band table in ChangeForceShieldSprite. It is 1 for Small and Mega hosts
	/// and 0 for a player ship, and a Cylo host keeps the default 0, so it uses the player-ship
	/// bands.
	/// </summary>
	private int forceShieldHost;
	private int forceShieldAddScore = 0;
	/// <summary>
	/// The five sprites are shown in this order as health drops. ChangeForceShieldSprite maps
	/// health bands to them, and Start uses the full one when the renderer begins with no sprite.
	/// </summary>
	public Sprite forceShieldHealth100;
	public Sprite forceShieldHealth75;
	public Sprite forceShieldHealth50;
	public Sprite forceShieldHealth25;
	public Sprite forceShieldHealth0;
	private float shieldScoreMultiplier = 1;

	/// <summary>
	/// Copied each frame from the followed player's flip rotation in ScoreCount.
	/// ChangeForceShieldRotation treats 1 or 3 as the base scale and 2 or 4 as the tall scale, and
	/// any other value leaves the scale unchanged.
	/// </summary>
	private int shieldRotation = 1;
	/// <summary>
	/// Seconds left until the next ChangeForceShieldRotation call. It counts down in Update and is
	/// then reset to 2 s or 0.75 s, depending on shieldSpeed.
	/// </summary>
	private float shieldRotationTimer = 2f;
	
	private SpriteRenderer forceShieldSelector;

	/// <summary>
	/// shieldSize, shieldClass and shieldSpeed index ScoreCount.esScore in shieldEstablishRank, and
	/// shieldSpeed also picks the rescale interval in Update.
	/// </summary>
	private int shieldSpeed;
	private int shieldClass;
	private int shieldSize;
	private int shieldScore;

	/// <summary>
	/// The shield's world position as of the last Start or Update. CreateSecondaryProjectiles
	/// spawns from this point, not from the live transform.
	/// </summary>
	private float saXpos;
	private float saYpos;
	private float saZpos;
	/// <summary>
	/// Planar distance from the shield to each player, or 100 when that player is inactive. The
	/// nova formulas in OnTriggerEnter read these values, so a hit credited to an inactive player
	/// deals nothing: (20 - 100) / 20 is negative and is clamped to 0.
	/// </summary>
	private float saPlayerOneDistance;
	private float saPlayerTwoDistance;
	private float saPlayerThrDistance;
	private float saPlayerForDistance;
	private int saPlayerDistanceInt;

	/// <summary>
	/// A player number from 1 to 4, chosen by DetermineFollow. It stays 0 if no single player was
	/// strictly nearest at Start, and in that case Update copies no flip rotation.
	/// </summary>
	private int followedPlayer;
	private bool isPlayerFollowed;

	/// <summary>
	/// Holds the last projectile spawned by CreateSecondaryProjectiles. Each call overwrites it
	/// four times, so only the 315 degree copy stays referenced.
	/// </summary>
	private GameObject playerXenonSecondary;
	
	// Use this for initialization
	void Start () {
		
		// Enemy hosts are recognised by the grandparent's tag and a player ship by the direct
		// parent's tag. These checks must finish before Update first calls
		// ChangeForceShieldSprite, because forceShieldHost and forceShieldHealth choose the sprite
		// band.
		if(gameObject.transform.parent.transform.parent.tag == "Small") {
			forceShieldHealth = 5;
			forceShieldHost = 1;
		}
		if(gameObject.transform.parent.transform.parent.tag == "Mega") {
			forceShieldHealth = 10;
			forceShieldHost = 1;
		}
		if(gameObject.transform.parent.tag == "playerShip") {
			forceShieldHealth = 50;
			forceShieldHost = 0;
		}
		
		// The renderer is cached here and reused by ChangeForceShieldSprite every frame.
		forceShieldSelector = GetComponent<SpriteRenderer>();
		
		// A sprite already on the renderer is kept, and only an empty renderer gets the
		// full-health sprite.
		if(forceShieldSelector.sprite == null){
			forceShieldSelector.sprite = forceShieldHealth100;
		}
		
		// Only a Small host reaches shieldEstablishRank here, so only it gets the scale, collider
		// size and shieldScore set in that method. Mega and Cylo shields keep the scale they were
		// created with until ChangeForceShieldRotation first runs.
		if(gameObject.transform.parent.transform.parent.tag == "Small") {
			shieldEstablishRank();
		}

		if(gameObject.transform.parent.transform.parent.tag == "Small" ||
		   gameObject.transform.parent.transform.parent.tag == "Mega" ||
		   gameObject.transform.parent.transform.parent.tag == "Cylo") {
			// The distances use only x and y, and z is stored only for spawning secondary
			// projectiles. Example: a shield at (3, 4) with player one at (0, 0) gives √(9 + 16) =
			// 5.
			saXpos = gameObject.transform.position.x;
			saYpos = gameObject.transform.position.y;
			saZpos = gameObject.transform.position.z;
			
			if(ScoreCount.debugPlayerOneActive == true) {
				saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));
			}
			else {
				saPlayerOneDistance = 100;
			}
			
			if(ScoreCount.debugPlayerTwoActive == true) {
				saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerTwoYpos, 2));
			}
			else {
				saPlayerTwoDistance = 100;
			}
			
			if(ScoreCount.debugPlayerThrActive == true) {
				saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerThrYpos, 2));
			}
			else {
				saPlayerThrDistance = 100;
			}
			
			if(ScoreCount.debugPlayerForActive == true) {
				saPlayerForDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerForYpos, 2));
			}
			else {
				saPlayerForDistance = 100;
			}

			// DetermineFollow is called only here. The followed player is therefore fixed for the
			// shield's life, even though Update keeps refreshing the distances.
			DetermineFollow();

		}
	}

	/// <summary>
	/// Sets the size index, scale and collider from the grandparent's tag. It then derives
	/// shieldScore as ScoreCount.esScore[size, class, speed] × 5. Example: a Small host with class
	/// 0 and speed 0 reads esScore[0, 0, 0]; if that entry holds 20, shieldScore becomes 100.
	/// </summary>
	void shieldEstablishRank() {
		if(gameObject.transform.parent.transform.parent.tag == "Small") {
			shieldSize = 0;
			gameObject.transform.localScale = new Vector3(1f,1f,1f);
			GetComponent<BoxCollider>().size = new Vector3(1f,1f,1f);
		}
		if(gameObject.transform.parent.transform.parent.tag == "Mega") {
			shieldSize = 1;
			gameObject.transform.localScale = new Vector3(1.5f,1.5f,1f);
			GetComponent<BoxCollider>().size = new Vector3(1.5f,1.5f,1f);
		}
		if(gameObject.transform.parent.transform.parent.tag == "Cylo") {
			shieldSize = 2;
			gameObject.transform.localScale = new Vector3(2f,2f,2f);
			// For Cylo the collider keeps z at 1 while the transform scale uses 2 on z.
			GetComponent<BoxCollider>().size = new Vector3(2f,2f,1f);
		}
		shieldScore = ScoreCount.esScore[shieldSize, shieldClass, shieldSpeed] * 5;
	}

	// Update is called once per frame
	void Update () {
		// Runs before the parent check, so the sprite matches the health left by triggers since
		// the last frame. This holds even on the frame the shield is removed for losing its host.
		ChangeForceShieldSprite();

		// A shield whose parent or grandparent is gone is destroyed. The return stops the tag
		// reads below from dereferencing a missing transform.
		if((gameObject.transform.parent == null) || (gameObject.transform.parent.transform.parent == null)) {
			Destroy(gameObject);
			return;
		}

		if(gameObject.transform.parent.transform.parent.tag == "Small" ||
		   gameObject.transform.parent.transform.parent.tag == "Mega" ||
		   gameObject.transform.parent.transform.parent.tag == "Cylo") {
			
			// Refreshed every frame, so a nova hit in OnTriggerEnter scales with the firing
			// player's distance as of the latest Update.
			saXpos = gameObject.transform.position.x;
			saYpos = gameObject.transform.position.y;
			saZpos = gameObject.transform.position.z;
			
			if(ScoreCount.debugPlayerOneActive == true) {
				saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));
			}
			else {
				saPlayerOneDistance = 100;
			}
			
			if(ScoreCount.debugPlayerTwoActive == true) {
				saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerTwoYpos, 2));
			}
			else {
				saPlayerTwoDistance = 100;
			}
			
			if(ScoreCount.debugPlayerThrActive == true) {
				saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerThrYpos, 2));
			}
			else {
				saPlayerThrDistance = 100;
			}
			
			if(ScoreCount.debugPlayerForActive == true) {
				saPlayerForDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerForYpos, 2));
			}
			else {
				saPlayerForDistance = 100;
			}

			// Only the followed player's rotation is copied. With followedPlayer 0 none of these
			// match, and shieldRotation keeps its last value, starting at 1.
			if(followedPlayer == 1) {
				shieldRotation = ScoreCount.PlayerFlipRotation;
			}
			if(followedPlayer == 2) {
				shieldRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if(followedPlayer == 3) {
				shieldRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if(followedPlayer == 4) {
				shieldRotation = ScoreCount.PlayerForFlipRotation;
			}
			
			// Example: with shieldSpeed 1 the timer resets to 0.75, so the scale follows the
			// player's flip rotation about every 0.75 s; with speed 0 it resets to 2 s. A
			// shieldSpeed outside 0 to 3 matches neither reset, so the timer stays at or below
			// zero and the rescale runs every frame.
			shieldRotationTimer -= Time.deltaTime;
			if(shieldRotationTimer <= 0) {
				ChangeForceShieldRotation();
				if(shieldSpeed == 0 || shieldSpeed == 2) {
					shieldRotationTimer = 2f;
				}
				if(shieldSpeed == 1 || shieldSpeed == 3) {
					shieldRotationTimer = 0.75f;
				}
			}
		}
	}

	/// <summary>
	/// Applies damage when a weapon enters the trigger. The weapon kind is the tag of the
	/// collider's parent, and the firing player is the collider's own tag. Each block tests a
	/// different pair of tags, so at most one block matches a given collider. Fixed-damage blocks
	/// subtract N only while health is above N, then destroy the shield if N or less remains. The
	/// shield therefore dies on the hit that leaves it at or below N, not at zero.
	/// </summary>
	void OnTriggerEnter (Collider other){
		// Every damage block below applies to a shield on a Small, Mega or Cylo host.
		string hostTag = gameObject.transform.parent.transform.parent.tag;
		bool onHostShip = hostTag == "Small" || hostTag == "Mega" || hostTag == "Cylo";
		//BASIC ENEMIES
		//SMALL
		if(onHostShip) {
			// Basic shots take 1, and the shield goes when health lands exactly on 1. Example: a
			// Small shield at 5 drops to 4, 3 and 2, reaches 1 on the fourth hit and is destroyed;
			// a Mega shield at 10 lasts until the ninth hit.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "playerOne")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1) { forceShieldHealth--; }
				if(forceShieldHealth == 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
					shieldScoreMultiplier = 1;
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "playerTwo")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1){ forceShieldHealth--; }
				if(forceShieldHealth == 1){
					forceShieldHealth = 0; 
					Destroy(gameObject);
					Destroy(gameObject);
					shieldScoreMultiplier = 1;
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "playerThr")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1){ forceShieldHealth--; }
				if(forceShieldHealth == 1){
					forceShieldHealth = 0; 
					Destroy(gameObject);
					Destroy(gameObject);
					shieldScoreMultiplier = 1;
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "playerFor")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1){ forceShieldHealth--; }
				if(forceShieldHealth == 1){
					forceShieldHealth = 0; 
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//ACUTE ENEMIES
		//SMALL
		if(onHostShip) {
			// Acute shots take 3 and destroy the shield once 3 or less is left. Example: a Mega
			// shield goes 10, 7, 4, then 1 on the third hit and is destroyed; a Small shield drops
			// from 5 to 2 and goes on the first hit.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.gameObject.tag == "playerOne")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 3) {forceShieldHealth -= 3; }
				if(forceShieldHealth <= 3){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.gameObject.tag == "playerTwo")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 3) {forceShieldHealth -= 3; }
				if(forceShieldHealth <= 3){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.gameObject.tag == "playerThr")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 3) {forceShieldHealth -= 3; }
				if(forceShieldHealth <= 3){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.gameObject.tag == "playerFor")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 3) {forceShieldHealth -= 3; }
				if(forceShieldHealth <= 3){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//SHARDS
		//SMALL
		if(onHostShip) {
			// Shards take 4. Example: a Small shield drops from 5 to 1 and goes on the first hit;
			// a Mega shield goes 10, 6, then 2 and is destroyed on the second.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.gameObject.tag == "playerOne")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.gameObject.tag == "playerTwo")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.gameObject.tag == "playerThr")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.gameObject.tag == "playerFor")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//FLAMES
		//SMALL
		if(onHostShip) {
			// Flames use the same 4-point rule as shards, with the same hit counts.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.gameObject.tag == "playerOne")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.gameObject.tag == "playerTwo")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.gameObject.tag == "playerThr")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.gameObject.tag == "playerFor")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//GAMMAS
		//SMALL
		if(onHostShip) {
			// Gamma subtracts 1000 only from health above 1000, so a single hit destroys a shield
			// at any of the starting healths set in Start. Unlike the fixed-damage kinds above,
			// the gamma collider itself is not destroyed, and the same holds for the nova and glow
			// kinds below.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.gameObject.tag == "playerOne")
			{
				if(forceShieldHealth > 1000) {forceShieldHealth -= 1000; }
				if(forceShieldHealth <= 1000){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.gameObject.tag == "playerTwo")
			{
				if(forceShieldHealth > 1000) {forceShieldHealth -= 1000; }
				if(forceShieldHealth <= 1000){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.gameObject.tag == "playerThr")
			{
				if(forceShieldHealth > 1000) {forceShieldHealth -= 1000; }
				if(forceShieldHealth <= 1000){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.gameObject.tag == "playerFor")
			{
				if(forceShieldHealth > 1000) {forceShieldHealth -= 1000; }
				if(forceShieldHealth <= 1000){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//XENONS
		//SMALL
		if(onHostShip) {
			// A xenonOne hit first spawns four of that player's secondary projectiles from the
			// shield's recorded position. It then removes the projectile and takes 2, destroying
			// the shield at 2 or less. Example: a Mega shield goes 10, 8, 6, 4, then 2 and is
			// destroyed on the fourth hit.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.gameObject.tag == "playerOne")
			{
				CreateSecondaryProjectiles(1);
				Destroy(other.gameObject);
				if(forceShieldHealth > 2) {forceShieldHealth -= 2; }
				if(forceShieldHealth <= 2){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.gameObject.tag == "playerTwo")
			{
				CreateSecondaryProjectiles(2);
				Destroy(other.gameObject);
				if(forceShieldHealth > 2) {forceShieldHealth -= 2; }
				if(forceShieldHealth <= 2){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.gameObject.tag == "playerThr")
			{
				CreateSecondaryProjectiles(3);
				Destroy(other.gameObject);
				if(forceShieldHealth > 2) {forceShieldHealth -= 2; }
				if(forceShieldHealth <= 2){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.gameObject.tag == "playerFor")
			{
				CreateSecondaryProjectiles(4);
				Destroy(other.gameObject);
				if(forceShieldHealth > 2) {forceShieldHealth -= 2; }
				if(forceShieldHealth <= 2){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//XENONS2
		//SMALL
		if(onHostShip) {
			// xenonTwo shots take 1 and destroy the shield at 1 or less, so a Small shield at 5
			// goes on the fourth hit, as with basic shots.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.gameObject.tag == "playerOne")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1) {forceShieldHealth -= 1; }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.gameObject.tag == "playerTwo")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1) {forceShieldHealth -= 1; }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.gameObject.tag == "playerThr")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1) {forceShieldHealth -= 1; }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.gameObject.tag == "playerFor")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1) {forceShieldHealth -= 1; }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//HOMINGS
		//SMALL
		if(onHostShip) {
			// Homing shots take 3 with the same threshold as acute shots: a Small shield goes on
			// the first hit and a Mega shield on the third.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.gameObject.tag == "playerOne")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 3) {forceShieldHealth -= 3; }
				if(forceShieldHealth <= 3){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.gameObject.tag == "playerTwo")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 3) {forceShieldHealth -= 3; }
				if(forceShieldHealth <= 3){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.gameObject.tag == "playerThr")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 3) {forceShieldHealth -= 3; }
				if(forceShieldHealth <= 3){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.gameObject.tag == "playerFor")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 3) {forceShieldHealth -= 3; }
				if(forceShieldHealth <= 3){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//HYDROS
		//SMALL
		if(onHostShip) {
			// hydroOne shots take 1 and destroy the shield at 1 or less, matching xenonTwo.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.gameObject.tag == "playerOne")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1) {forceShieldHealth -= 1; }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.gameObject.tag == "playerTwo")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1) {forceShieldHealth -= 1; }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.gameObject.tag == "playerThr")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1) {forceShieldHealth -= 1; }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.gameObject.tag == "playerFor")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 1) {forceShieldHealth -= 1; }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//MICRONOVAS
		//SMALL
		if(onHostShip) {
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.gameObject.tag == "playerOne")
			{
				// Damage falls off linearly with the distance from player one, measured at the
				// last Update: (20 - d) / 20 * 100, cast to int. At d = 5 this removes 75 points,
				// at d = 15 it removes 25, and at d = 20 or beyond it removes none.
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerOneDistance)/20) * 100)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.gameObject.tag == "playerTwo")
			{
				// Same falloff as player one's micronova, using player two's distance from the
				// latest Update.
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerTwoDistance)/20) * 100)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.gameObject.tag == "playerThr")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerThrDistance)/20) * 100)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.gameObject.tag == "playerFor")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerForDistance)/20) * 100)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//HYPERNOVAS
		//SMALL
		if(onHostShip) {
			// The hypernova uses the micronova falloff scaled to 200: at d = 5 it removes 150 and
			// at d = 10 it removes 100. It subtracts only while health is above 1. Any result of 1
			// or below, including a negative one, is then set to 0 and the shield is destroyed.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.gameObject.tag == "playerOne")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerOneDistance)/20) * 200)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.gameObject.tag == "playerTwo")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerTwoDistance)/20) * 200)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.gameObject.tag == "playerThr")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerThrDistance)/20) * 200)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.gameObject.tag == "playerFor")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerForDistance)/20) * 200)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//HYPERGLOWS
		//SMALL
		if(onHostShip) {
			// hyperGlow takes 30 and destroys the shield at 30 or less. One hit ends a shield
			// starting at 5, 10 or 50, since 50 drops to 20, which is under the threshold.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.gameObject.tag == "playerOne")
			{
				if(forceShieldHealth > 30) {forceShieldHealth -= 30; }
				if(forceShieldHealth <= 30){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.gameObject.tag == "playerTwo")
			{
				if(forceShieldHealth > 30) {forceShieldHealth -= 30; }
				if(forceShieldHealth <= 30){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.gameObject.tag == "playerThr")
			{
				if(forceShieldHealth > 30) {forceShieldHealth -= 30; }
				if(forceShieldHealth <= 30){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.gameObject.tag == "playerFor")
			{
				if(forceShieldHealth > 30) {forceShieldHealth -= 30; }
				if(forceShieldHealth <= 30){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//KAMIKNOVAS
		//SMALL
		if(onHostShip) {
			// The kamiknova uses the same falloff scaled to 500: at d = 10 it removes 250, at d =
			// 16 it removes 100, and at d = 19 it removes 25. The int cast truncates, so d = 19.9
			// gives (0.1 / 20) × 500 = 2.5, which becomes 2.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamiknova" && other.gameObject.tag == "playerOne")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerOneDistance)/20) * 500)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamiknova" && other.gameObject.tag == "playerTwo")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerTwoDistance)/20) * 500)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamiknova" && other.gameObject.tag == "playerThr")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerThrDistance)/20) * 500)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamiknova" && other.gameObject.tag == "playerFor")
			{
				if(forceShieldHealth > 1) {forceShieldHealth -= Mathf.Max(0, (int)(((20 - saPlayerForDistance)/20) * 500)); }
				if(forceShieldHealth <= 1){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//KAMIKGLOWS
		//SMALL
		if(onHostShip) {
			// kamikGlow takes 75 and destroys the shield at 75 or less, so any health up to 150
			// goes in one hit.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.gameObject.tag == "playerOne")
			{
				if(forceShieldHealth > 75) {forceShieldHealth -= 75; }
				if(forceShieldHealth <= 75){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.gameObject.tag == "playerTwo")
			{
				if(forceShieldHealth > 75) {forceShieldHealth -= 75; }
				if(forceShieldHealth <= 75){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.gameObject.tag == "playerThr")
			{
				if(forceShieldHealth > 75) {forceShieldHealth -= 75; }
				if(forceShieldHealth <= 75){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.gameObject.tag == "playerFor")
			{
				if(forceShieldHealth > 75) {forceShieldHealth -= 75; }
				if(forceShieldHealth <= 75){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		//BURSTS
		//SMALL
		if(onHostShip) {
			// Bursts take 4 like shards and flames, and the burst collider is removed.
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.gameObject.tag == "playerOne")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.gameObject.tag == "playerTwo")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.gameObject.tag == "playerThr")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
			if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.gameObject.tag == "playerFor")
			{
				Destroy(other.gameObject);
				if(forceShieldHealth > 4) {forceShieldHealth -= 4; }
				if(forceShieldHealth <= 4){
					forceShieldHealth = 0;
					Destroy(gameObject);
					Destroy(gameObject);
				}
			}
		}
		
		
		//BASIC ENEMIES
		//MAIN PLAYERS
		if(gameObject.transform.parent.tag == "playerShip" && other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "Dark")
		{
			// A player-ship shield is checked apart from onHostShip and reacts only to a basic
			// projectile whose own tag is Dark. It loses 1 per hit, so from 50 it reaches 1 and is
			// destroyed on the 49th hit.
			Destroy(other.gameObject);
			if(forceShieldHealth > 1){ forceShieldHealth--; }
			if(forceShieldHealth == 1){
				forceShieldHealth = 0;
				Destroy(gameObject);
				Destroy(gameObject);
			}
		}
	}
	
	/// <summary>
	/// Picks the player whose distance is strictly smaller than all three others. Example:
	/// distances 5, 3, 100, 100 choose player 2. A tie for the smallest, such as 4, 4, 100, 100, or
	/// all four players inactive at 100 each, leaves followedPlayer and isPlayerFollowed unchanged.
	/// </summary>
	void DetermineFollow() {
		if(saPlayerOneDistance < saPlayerTwoDistance && saPlayerOneDistance < saPlayerThrDistance && saPlayerOneDistance < saPlayerForDistance) {
			followedPlayer = 1;
			isPlayerFollowed = true; 
		}
		if(saPlayerTwoDistance < saPlayerOneDistance && saPlayerTwoDistance < saPlayerThrDistance && saPlayerTwoDistance < saPlayerForDistance) {
			followedPlayer = 2;
			isPlayerFollowed = true; 
		}
		if(saPlayerThrDistance < saPlayerOneDistance && saPlayerThrDistance < saPlayerTwoDistance && saPlayerThrDistance < saPlayerForDistance) {
			followedPlayer = 3;
			isPlayerFollowed = true; 
		}
		if(saPlayerForDistance < saPlayerOneDistance && saPlayerForDistance < saPlayerTwoDistance && saPlayerForDistance < saPlayerThrDistance) {
			followedPlayer = 4;
			isPlayerFollowed = true; 
		}
	}
	
	/// <summary>
	/// Enemy hosts (mode 1) switch sprites only at the last few points: above 3 shows full, then 3,
	/// 2, 1 and 0 each get their own sprite. A Mega shield at 10 therefore looks full until 3
	/// remain, and a negative value matches no case, so the current sprite stays. Player-mode bands
	/// are 31 and up full, 21–30 three-quarter, 11–20 half, 1–10 quarter, and 0 or less empty.
	/// Example: 50 minus 25 basic hits leaves 25, which shows forceShieldHealth75.
	/// </summary>
	void ChangeForceShieldSprite(){
		
		if(forceShieldHost == 1){
			if(forceShieldHealth > 3) {forceShieldSelector.sprite = forceShieldHealth100; }
			if(forceShieldHealth == 3){ forceShieldSelector.sprite = forceShieldHealth75; }
			if(forceShieldHealth == 2){ forceShieldSelector.sprite = forceShieldHealth50; }
			if(forceShieldHealth == 1){ forceShieldSelector.sprite = forceShieldHealth25; }
			if(forceShieldHealth == 0){forceShieldSelector.sprite = forceShieldHealth0;}
		}
		
		if(forceShieldHost == 0){
			if(forceShieldHealth > 30) {forceShieldSelector.sprite = forceShieldHealth100; }
			if(forceShieldHealth <= 30 && forceShieldHealth > 20){ forceShieldSelector.sprite = forceShieldHealth75; }
			if(forceShieldHealth <= 20 && forceShieldHealth > 10){ forceShieldSelector.sprite = forceShieldHealth50; }
			if(forceShieldHealth <= 10 && forceShieldHealth > 0){ forceShieldSelector.sprite = forceShieldHealth25; }
			if(forceShieldHealth <= 0){forceShieldSelector.sprite = forceShieldHealth0;}
		}
	}
	
	/// <summary>
	/// Rescales the shield by host tag from shieldRotation. Values 1 or 3 restore the base scale
	/// used in shieldEstablishRank, and 2 or 4 double the y axis. Example: a Mega host at rotation
	/// 2 gets (1.5, 3, 1). Any other rotation, or a host tag other than these three, leaves the
	/// scale as it is.
	/// </summary>
	void ChangeForceShieldRotation(){
		//smallest sizing for shields
		if(shieldRotation == 1 || shieldRotation == 3){
			if(gameObject.transform.parent.transform.parent.tag == "Small"){
				gameObject.transform.localScale = new Vector3(1f,1f,1f);
			}
			if(gameObject.transform.parent.transform.parent.tag == "Mega"){
				gameObject.transform.localScale = new Vector3(1.5f,1.5f,1f);
			}
			if(gameObject.transform.parent.transform.parent.tag == "Cylo"){
				gameObject.transform.localScale = new Vector3(2f,2f,2f);
			}

		}
		//middle shield sizings
		if(shieldRotation == 2 || shieldRotation == 4){
			if(gameObject.transform.parent.transform.parent.tag == "Small"){
			gameObject.transform.localScale = new Vector3(1f,2f,1f);
		}
		if(gameObject.transform.parent.transform.parent.tag == "Mega"){
			gameObject.transform.localScale = new Vector3(1.5f,3f,1f);
		}
		if(gameObject.transform.parent.transform.parent.tag == "Cylo"){
			gameObject.transform.localScale = new Vector3(2f,4f,2f);
		}
		
		}
	}
	
	/// <summary>
	/// Spawns four copies of the firing player's xenon secondary prefab at the shield's last
	/// recorded position. They are rotated about z by 45, 135, 225 and 315 degrees, one along each
	/// diagonal. The prefab path differs only in its player suffix, Resources.Load runs once per
	/// copy, and a plNum outside 1 to 4 spawns nothing.
	/// </summary>
	void CreateSecondaryProjectiles(int plNum) { 
		// Creates the projectile from the location of the enemy creature
		if(plNum == 1){		
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,315)) as GameObject;
		}
		
		if(plNum == 2){		
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,315)) as GameObject;
		}

		if(plNum == 3){		
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,315)) as GameObject;
		}

		if(plNum == 4){		
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), 
			                                  new Vector3(saXpos, saYpos, saZpos), 
			                                  Quaternion.Euler(0,0,315)) as GameObject;
		}
	}
}
