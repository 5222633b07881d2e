/*
 * Runs a player-fired shard projectile through its life. On spawn it finds which player owns it
 * from the tags in its transform tree and attaches health, energy and shield status sprites that
 * reflect that player's values in ScoreCount. Each frame it steps along its own right axis and
 * destroys itself once it leaves a band derived from the screen's aspect ratio. On trigger contact
 * it explodes against hazard tags and awards score. Depending on which ScoreCount mode flags are
 * set, it also subtracts health from other players or, in conflict mode, passes the target's code
 * to OtherShipDetermine, which damages only ships whose team value differs from the shooter's. The
 * hit logic reads plNum and tmNum, which are set only in Start.
 */
using UnityEngine;

public class PlayerShards : MonoBehaviour
{
		/// <summary>
		/// World position cached at the start of each Update, before that frame's move, so between
		/// frames it trails transform.position by one step; Start uses it as the spawn point for
		/// status sprites and OnTriggerEnter as the spawn point for the explosion.
		/// </summary>
		private float playerShardXpos;
		private float playerShardYpos;
		private float playerShardZpos;
		/// <summary>
		/// Distance added along transform.right on every Update call; it is a fixed step per call
		/// and is not multiplied by Time.deltaTime.
		/// </summary>
		public float playerShardMovement = 1.75f;
		/// <summary>
		/// Receives the explosion instance spawned when a hazard tag is hit in OnTriggerEnter.
		/// </summary>
		private GameObject smallExplosion;

		/// <summary>
		/// Owning player's number, from 1 to 10, chosen in Start from the tag found in the shard's
		/// transform tree. It stays at its default of 0 when no transform carries one of the ten
		/// player tags, and then none of the plNum-specific blocks in OnTriggerEnter match.
		/// </summary>
		private int plNum;
		/// <summary>
		/// Team value copied from column 0 of conflictModeCount.cyloPlayerCount in the owner's row,
		/// which is plNum minus 1; OtherShipDetermine compares every target against it so that
		/// ships sharing the shooter's team value take no damage.
		/// </summary>
		private int tmNum;

		/// <summary>
		/// Screen size and the derived right-hand bound are recomputed on every Update, so a
		/// resized window changes the bound on the very next frame.
		/// </summary>
		private float windowW;
		private float windowH;
		private float posXLimit;
		/// <summary>
		/// Base hit damage. The friendly-fire, campaign, warfare and battle-arena blocks subtract
		/// it as is; conflict mode doubles it and scales it by laserSize, giving 12.5 × 2 × 1 = 25
		/// for a normal shard and 12.5 × 2 × 1.75 = 43.75 for a mega shard.
		/// </summary>
		private float teamFireDamage = 12.5f;
		/// <summary>
		/// Damage multiplier set in Start from the instance name; only the conflict-mode path in
		/// OtherShipDetermine reads it.
		/// </summary>
		private float laserSize = 1;
		/// <summary>
		/// Latched by OtherShipDetermine after its first damaging hit, so one shard deals conflict
		/// damage at most once, even when several transforms under one collider, or several
		/// triggers before the deferred Destroy completes, reach it.
		/// </summary>
		private bool conflictHit;

		/// <summary>
		/// Runs once per shard: it sets laserSize, caches the position, attaches the owner's status
		/// sprites, then starts the audio.
		/// </summary>
		void Start ()
		{
			// Names are compared exactly, including the "(Clone)" suffix that Instantiate adds to
			// copies of a prefab. An instance placed directly in a scene, or renamed after
			// spawning, matches neither list and keeps the field default of 1.
			if (gameObject.name == "shardPlayerOne(Clone)" || 
				gameObject.name == "shardPlayerTwo(Clone)" || 
				gameObject.name == "shardPlayerThr(Clone)" || 
				gameObject.name == "shardPlayerFor(Clone)" || 
				gameObject.name == "shardPlayerFiv(Clone)" || 
				gameObject.name == "shardPlayerSix(Clone)" || 
				gameObject.name == "shardPlayerSev(Clone)" || 
				gameObject.name == "shardPlayerEig(Clone)" || 
				gameObject.name == "shardPlayerNin(Clone)" || 
				gameObject.name == "shardPlayerTen(Clone)") 
			{
				laserSize = 1;
			}
			
			// The ten mega variants get a 1.75 multiplier, which raises conflict-mode damage from
			// 25 to 43.75 per hit.
			if (gameObject.name == "shardMegaP1(Clone)" ||
				gameObject.name == "shardMegaP2(Clone)" ||
				gameObject.name == "shardMegaP3(Clone)" ||
				gameObject.name == "shardMegaP4(Clone)" ||
				gameObject.name == "shardMegaP5(Clone)" ||
				gameObject.name == "shardMegaP6(Clone)" ||
				gameObject.name == "shardMegaP7(Clone)" ||
				gameObject.name == "shardMegaP8(Clone)" ||
				gameObject.name == "shardMegaP9(Clone)" ||
				gameObject.name == "shardMegaPX(Clone)")
			{
				laserSize = 1.75f;
			}
			
			// The array is captured before any sprite is instantiated, so the sprites parented to
			// this shard inside the loop are not visited by it. It holds the shard's own transform
			// as well as its descendants.
			Transform[] transforms = GetComponentsInChildren<Transform>();
			playerShardXpos = transform.position.x;
			playerShardYpos = transform.position.y;
			playerShardZpos = transform.position.z;
			
			// Each transform is tested against all ten player tags in turn. If more than one
			// transform carries a player tag, sprites are attached for each match, and the last
			// match decides plNum and tmNum.
			for (int i = 0; i < transforms.Length; i++) 
			{			
				// Each of the ten player blocks follows the same pattern against its own
				// ScoreCount fields: it records the owner and team, then adds one health sprite
				// chosen by health band, one energy sprite chosen by the energy switch, and one
				// shield sprite chosen by element 1 of the shield array.
				if (transforms[i].gameObject.tag == "playerOne")
				{
					// Rows of cyloPlayerCount are zero-based, so player one reads row 0 and player
					// ten reads row 9.
					plNum = 1; tmNum = conflictModeCount.cyloPlayerCount[0,0];
				
					// The position fields hold the shard's spawn position here, so each
					// sprite spawns on the shard. Assigning transform.parent afterwards
					// keeps that world position.
					if(ScoreCount.PlayerOneHealth < 10)
					{
						// Health bands: below 10 gives the very-low sprite, from 10 up to but not
						// including 25 the low sprite, and above 25 the normal sprite. A health of
						// exactly 25 passes none of the three tests, so no health sprite is
						// attached in that case. A health of 9.5 takes the very-low branch, and
						// 25.5 the normal one.
						GameObject PlayerOneVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerOneVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10)
					{
						GameObject PlayerOneLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerOneLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerOneHealth > 25)
					{
						GameObject PlayerOneNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerOneNormalHealthSprite.transform.parent = transform;
					}
					
					// An energy switch of exactly 2 selects the dark sprite and any value below 2
					// the normal one; a value above 2 passes neither test and attaches no energy
					// sprite.
					if (ScoreCount.PlayerOneEnergySwitch == 2)
					{
						GameObject PlayerOneDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerOneDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerOneEnergySwitch < 2)
					{
						GameObject PlayerOneNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerOneNormalEnergySprite.transform.parent = transform;	
					}
					
					// Only element 1 of the shield array is read. Because the two tests are false
					// and true, exactly one shield sprite is added: the small one when the flag is
					// false, the mega one when it is true.
					if (ScoreCount.PlayerOneShieldBool[1] == false)
					{
						GameObject PlayerOneNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerOneNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerOneShieldBool[1] == true)
					{
						GameObject PlayerOneLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerOneLargeShieldSprite.transform.parent = transform;	
					}
				}
				
				// Player two repeats the player-one logic with its own health, energy and shield
				// fields and takes its team value from row 1.
				if (transforms[i].gameObject.tag == "playerTwo")
				{
					plNum = 2; tmNum = conflictModeCount.cyloPlayerCount[1,0];
					
					if(ScoreCount.PlayerTwoHealth < 10)
					{
						GameObject PlayerTwoVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTwoVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10)
					{
						GameObject PlayerTwoLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTwoLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerTwoHealth > 25)
					{
						GameObject PlayerTwoNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTwoNormalHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerTwoEnergySwitch == 2)
					{
						GameObject PlayerTwoDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTwoDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerTwoEnergySwitch < 2)
					{
						GameObject PlayerTwoNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTwoNormalEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerTwoShieldBool[1] == false)
					{
						GameObject PlayerTwoNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTwoNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerTwoShieldBool[1] == true)
					{
						GameObject PlayerTwoLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTwoLargeShieldSprite.transform.parent = transform;	
					}
				}
				
				// Player three uses row 2 of cyloPlayerCount and the PlayerThr fields, with the
				// same health bands, energy test and shield choice.
				if (transforms[i].gameObject.tag == "playerThr")
				{
					plNum = 3; tmNum = conflictModeCount.cyloPlayerCount[2,0];
				
					if(ScoreCount.PlayerThrHealth < 10)
					{
						GameObject PlayerThrVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerThrVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10)
					{
						GameObject PlayerThrLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerThrLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerThrHealth > 25)
					{
						GameObject PlayerThrNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerThrNormalHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerThrEnergySwitch == 2)
					{
						GameObject PlayerThrDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerThrDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerThrEnergySwitch < 2)
					{
						GameObject PlayerThrNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerThrNormalEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerThrShieldBool[1] == false)
					{
						GameObject PlayerThrNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerThrNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerThrShieldBool[1] == true)
					{
						GameObject PlayerThrLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerThrLargeShieldSprite.transform.parent = transform;	
					}
				}
				
				// Player four uses row 3 and the PlayerFor fields; in OnTriggerEnter, owners 1 to
				// 4 are the only ones handled by the friendly-fire, campaign, warfare and
				// battle-arena blocks.
				if (transforms[i].gameObject.tag == "playerFor")
				{
					plNum = 4; tmNum = conflictModeCount.cyloPlayerCount[3,0];
				
					if(ScoreCount.PlayerForHealth < 10)
					{
						GameObject PlayerForVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerForVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10)
					{
						GameObject PlayerForLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerForLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerForHealth > 25)
					{
						GameObject PlayerForNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerForNormalHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerForEnergySwitch == 2)
					{
						GameObject PlayerForDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerForDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerForEnergySwitch < 2)
					{
						GameObject PlayerForNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerForNormalEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerForShieldBool[1] == false)
					{
						GameObject PlayerForNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerForNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerForShieldBool[1] == true)
					{
						GameObject PlayerForLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerForLargeShieldSprite.transform.parent = transform;	
					}
				}
				
				// Players five to ten follow the same pattern. Their plNum values are only used
				// here, because every plNum test in OnTriggerEnter checks 1 to 4; their tmNum
				// still drives conflict-mode damage.
				if (transforms[i].gameObject.tag == "playerFiv")
				{
					plNum = 5; tmNum = conflictModeCount.cyloPlayerCount[4,0];
				
					if(ScoreCount.PlayerFivHealth < 10)
					{
						GameObject PlayerFivVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerFivVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10)
					{
						GameObject PlayerFivLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerFivLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerFivHealth > 25)
					{
						GameObject PlayerFivNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerFivNormalHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerFivEnergySwitch == 2)
					{
						GameObject PlayerFivDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerFivDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerFivEnergySwitch < 2)
					{
						GameObject PlayerFivNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerFivNormalEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerFivShieldBool[1] == false)
					{
						GameObject PlayerFivNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerFivNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerFivShieldBool[1] == true)
					{
						GameObject PlayerFivLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerFivLargeShieldSprite.transform.parent = transform;	
					}
				}
				
				// Player six uses row 5 of cyloPlayerCount and the PlayerSix fields.
				if (transforms[i].gameObject.tag == "playerSix")
				{
					plNum = 6; tmNum = conflictModeCount.cyloPlayerCount[5,0];
				
					if(ScoreCount.PlayerSixHealth < 10)
					{
						GameObject PlayerSixVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSixVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10)
					{
						GameObject PlayerSixLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSixLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerSixHealth > 25)
					{
						GameObject PlayerSixNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSixNormalHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerSixEnergySwitch == 2)
					{
						GameObject PlayerSixDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSixDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerSixEnergySwitch < 2)
					{
						GameObject PlayerSixNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSixNormalEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerSixShieldBool[1] == false)
					{
						GameObject PlayerSixNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSixNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerSixShieldBool[1] == true)
					{
						GameObject PlayerSixLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSixLargeShieldSprite.transform.parent = transform;	
					}
				}
				
				// Player seven uses row 6 of cyloPlayerCount and the PlayerSev fields.
				if (transforms[i].gameObject.tag == "playerSev")
				{
					plNum = 7; tmNum = conflictModeCount.cyloPlayerCount[6,0];
				
					if(ScoreCount.PlayerSevHealth < 10)
					{
						GameObject PlayerSevVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSevVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10)
					{
						GameObject PlayerSevLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSevLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerSevHealth > 25)
					{
						GameObject PlayerSevNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSevNormalHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerSevEnergySwitch == 2)
					{
						GameObject PlayerSevDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSevDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerSevEnergySwitch < 2)
					{
						GameObject PlayerSevNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSevNormalEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerSevShieldBool[1] == false)
					{
						GameObject PlayerSevNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSevNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerSevShieldBool[1] == true)
					{
						GameObject PlayerSevLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerSevLargeShieldSprite.transform.parent = transform;	
					}
				}
				
				// Player eight uses row 7 of cyloPlayerCount and the PlayerEig fields.
				if (transforms[i].gameObject.tag == "playerEig")
				{
					plNum = 8; tmNum = conflictModeCount.cyloPlayerCount[7,0];
				
					if(ScoreCount.PlayerEigHealth < 10)
					{
						GameObject PlayerEigVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerEigVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10)
					{
						GameObject PlayerEigLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerEigLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerEigHealth > 25)
					{
						GameObject PlayerEigNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerEigNormalHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerEigEnergySwitch == 2)
					{
						GameObject PlayerEigDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerEigDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerEigEnergySwitch < 2)
					{
						GameObject PlayerEigNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerEigNormalEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerEigShieldBool[1] == false)
					{
						GameObject PlayerEigNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerEigNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerEigShieldBool[1] == true)
					{
						GameObject PlayerEigLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerEigLargeShieldSprite.transform.parent = transform;	
					}
				}
				
				// Player nine uses row 8 of cyloPlayerCount and the PlayerNin fields.
				if (transforms[i].gameObject.tag == "playerNin")
				{
					plNum = 9; tmNum = conflictModeCount.cyloPlayerCount[8,0];
				
					if(ScoreCount.PlayerNinHealth < 10)
					{
						GameObject PlayerNinVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerNinVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10)
					{
						GameObject PlayerNinLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerNinLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerNinHealth > 25)
					{
						GameObject PlayerNinNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerNinNormalHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerNinEnergySwitch == 2)
					{
						GameObject PlayerNinDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerNinDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerNinEnergySwitch < 2)
					{
						GameObject PlayerNinNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerNinNormalEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerNinShieldBool[1] == false)
					{
						GameObject PlayerNinNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerNinNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerNinShieldBool[1] == true)
					{
						GameObject PlayerNinLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerNinLargeShieldSprite.transform.parent = transform;	
					}
				}
				
				// Player ten uses row 9, the last row read from cyloPlayerCount.
				if (transforms[i].gameObject.tag == "playerTen")
				{
					plNum = 10; tmNum = conflictModeCount.cyloPlayerCount[9,0];
				
					if(ScoreCount.PlayerTenHealth < 10)
					{
						GameObject PlayerTenVLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTenVLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10)
					{
						GameObject PlayerTenLowHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTenLowHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerTenHealth > 25)
					{
						GameObject PlayerTenNormalHealthSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTenNormalHealthSprite.transform.parent = transform;
					}
					
					if (ScoreCount.PlayerTenEnergySwitch == 2)
					{
						GameObject PlayerTenDarkEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTenDarkEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerTenEnergySwitch < 2)
					{
						GameObject PlayerTenNormalEnergySprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTenNormalEnergySprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerTenShieldBool[1] == false)
					{
						GameObject PlayerTenNormalShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTenNormalShieldSprite.transform.parent = transform;	
					}
					
					if (ScoreCount.PlayerTenShieldBool[1] == true)
					{
						GameObject PlayerTenLargeShieldSprite = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
						PlayerTenLargeShieldSprite.transform.parent = transform;	
					}
				}
			}
			
			// The shard's own AudioSource is started once, after all status sprites have been
			// attached.
			GetComponent<AudioSource>().Play();
		}

		/// <summary>
		/// Moves the shard one step per frame and removes it once it leaves the playfield band.
		/// </summary>
		void Update ()
		{
			// Position is read before the move, so the bounds test below uses where the shard
			// stood at the start of this frame, not where the move leaves it.
			playerShardXpos = transform.position.x;
			playerShardYpos = transform.position.y;
			playerShardZpos = transform.position.z;
			
			// Moving along transform.right makes the direction follow the shard's rotation rather
			// than the world x axis.
			transform.position += transform.right * playerShardMovement;

			windowW = Screen.width;
			windowH = Screen.height;
			// The right-hand bound scales with aspect ratio. At 1920×1080 the ratio is about
			// 1.778; divided by 0.5805 that is about 3.06, and adding 1.5 gives a limit of about
			// 4.56 world units. A 4:3 window (ratio 1.333) gives about 2.30 + 1.5 = 3.80.
			posXLimit = windowW / windowH / 0.5805f + 1.5f;

			// Only the right-hand bound and the vertical band from -2 to 4 are tested. No
			// left-hand bound is checked, so a shard moving toward negative x is not removed by
			// this test.
			if (playerShardXpos > posXLimit || playerShardYpos < -2 || playerShardYpos > 4) 
			{
				Destroy (gameObject);
			}
		}

		/// <summary>
		/// Applies conflict-mode damage to the target identified by othSp. Codes 0 to 9 are player
		/// ships and index rows of conflictModeCount.cyloPlayerCount and cyloPlayerHealth directly.
		/// Codes 41 to 45 come from the Cylo checks in OnTriggerEnter and are offset by 40. A code
		/// of exactly 40 meets neither the below-40 nor the above-40 test and does nothing.
		/// </summary>
		void OtherShipDetermine (int othSp)
		{
			// Once a damaging hit has been applied, later calls for the same shard return here
			// without touching any health or stats.
			if (conflictHit)
			{
				return;
			}

			if (othSp < 40)
			{
				// A player ship takes damage only when its team value in column 0 differs from
				// this shard's tmNum and its column 1 holds 3. Otherwise nothing happens here and
				// the shard is not destroyed by this path, so it keeps flying.
				if(conflictModeCount.cyloPlayerCount[othSp,0] != tmNum && conflictModeCount.cyloPlayerCount[othSp,1] == 3)
				{					
					// The value subtracted is 12.5 × 2 × laserSize: 25 for a normal shard and
					// 43.75 for a mega shard. The hit latch is set before Destroy so that any
					// later call in the same frame is ignored.
					conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage * 2 * laserSize;
					conflictHit = true;
					Destroy (gameObject);
				}
			}
			
			if (othSp > 40)
			{	
				// The 40 offset is removed first so that the Cylo number can be compared with
				// tmNum. For example, 42 becomes 2, and a shooter whose team value is 2 skips that
				// Cylo.
				othSp -= 40;
				
				if(othSp != tmNum)
				{
					// The Cylo number is 1-based, so it is turned into a zero-based row: 42 ends
					// at row 1, and column 0 of that cyloStats row loses the same 25 or 43.75 as a
					// player ship would.
					othSp -= 1;
					conflictModeCount.cyloStats[othSp,0] -= teamFireDamage * 2 * laserSize;
					conflictHit = true;
					Destroy (gameObject);
				}
			}
		}
		
		/// <summary>
		/// Every mode block below is checked in turn, with no early return. Destroy only takes
		/// effect at the end of the frame, so a single contact can apply damage from several
		/// enabled modes and, outside conflict mode, from several matching child transforms.
		/// </summary>
		public void OnTriggerEnter (Collider other) 
		{
			// Any of these seven hazard tags spawns the explosion at the cached position, which is
			// where the shard stood at the start of its last Update, and schedules the shard's
			// removal. The method carries on, so the score and mode blocks below still run for the
			// same contact.
			if (other.tag == "ADS_Green" ||
				other.tag == "AIS_Orange" ||
				other.tag == "AIF_Orange" ||
				other.tag == "ADF_Ice" ||
				other.tag == "ADF_Red" ||
				other.tag == "ADS_Xenon" ||
				other.tag == "ADS_Ice")
			{
				smallExplosion = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/smallExplosionFrost"), new Vector3 (playerShardXpos, playerShardYpos, playerShardZpos), Quaternion.identity) as GameObject;
				Destroy (gameObject);
			}

			// ADS_Green also awards 50 points. The tag is read from transforms[0], the first
			// entry, which is the shard's own transform, so the award follows the tag on the shard
			// object itself, not on a child. Only the first four player tags are recognised, so
			// other owners get no points here.
			if (other.tag == "ADS_Green")
			{
				// This array comes from the shard's own hierarchy, not from the struck object,
				// unlike the mode blocks below.
				Transform[] transforms = GetComponentsInChildren<Transform>();
				
				if (transforms[0].gameObject.tag == "playerOne")
				{
					ScoreCount.PlayerOneScore += 50;
				}
				
				if (transforms[0].gameObject.tag == "playerTwo")
				{
					ScoreCount.PlayerTwoScore += 50;
				}
				
				if (transforms[0].gameObject.tag == "playerThr")
				{
					ScoreCount.PlayerThrScore += 50;
				}
				
				if (transforms[0].gameObject.tag == "playerFor")
				{
					ScoreCount.PlayerForScore += 50;
				}	
			}			
			
			// In this block a hit counts only when some transform under the struck collider both
			// carries another player's tag and is named "collider". Owners 1 to 4 are handled, and
			// each owner's list leaves out its own tag, so a shard never damages its owner here.
			if (ScoreCount.debugPlayerFriendlyFire == true)
			{			
				if (plNum == 1)
				{
					// The array includes the struck object itself as well as its descendants, so a
					// directly hit object named "collider" with a player tag matches too.
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							// Flat damage of 12.5 per match, with no doubling and no laserSize
							// factor, so normal and mega shards deal the same here.
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
				
				// Owner two targets players one, three and four.
				if (plNum == 2)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
				
				// Owner three targets players one, two and four.
				if (plNum == 3)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
				
				// Owner four targets players one, two and three.
				if (plNum == 4)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
			}
			
			// Colony-campaign team fire needs both the team-fire flag and the campaign flag set;
			// its owner-to-target lists and flat 12.5 damage are the same as in the debug block
			// above.
			if (ScoreCount.colonyCampaignTeamFireActive == true && ScoreCount.colonyCampaignActive == true)
			{
				// Owner one damages players two, three and four when their tagged "collider"
				// transform is found under the struck object.
				if (plNum == 1)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
				
				// Owner two targets players one, three and four.
				if (plNum == 2)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
				
				// Owner three targets players one, two and four.
				if (plNum == 3)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
				
				// Owner four targets players one, two and three.
				if (plNum == 4)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
			}
			
			// Colony-warfare team fire works like the campaign block, but is gated by the warfare
			// team-fire flag and the warfare mode flag.
			if (ScoreCount.colonyWarfareTeamFireActive == true && ScoreCount.colonyWarfareActive == true)
			{
				// Owner one targets players two, three and four.
				if (plNum == 1)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
				
				// Owner two targets players one, three and four.
				if (plNum == 2)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
				
				// Owner three targets players one, two and four.
				if (plNum == 3)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
				
				// Owner four targets players one, two and three.
				if (plNum == 4)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}
			}
			
			// Battle arena applies the same flat 12.5 damage. After each hit it checks the
			// target's resulting health and credits a kill to the shooter's counter in
			// BattleModeCount when that health is at or below zero.
			if (ScoreCount.battleArenaModeActive == true)
			{
				if (plNum == 1)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;

							// Example: a target at 10 health drops to -2.5, so player one's kill
							// count rises by 1; a target at 20 drops to 7.5 and no kill is
							// counted.
							if (ScoreCount.PlayerTwoHealth <= 0)
							{
								BattleModeCount.playerOneBattleKills += 1;
							}

							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;

							if (ScoreCount.PlayerThrHealth <= 0)
							{
								BattleModeCount.playerOneBattleKills += 1;
							}

							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;

							if (ScoreCount.PlayerForHealth <= 0)
							{
								BattleModeCount.playerOneBattleKills += 1;
							}

							Destroy (gameObject);
						}
					}
				}
				
				// Owner two's kills go to playerTwoBattleKills, for hits on players one, three and
				// four.
				if (plNum == 2)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;

							if (ScoreCount.PlayerOneHealth <= 0)
							{
								BattleModeCount.playerTwoBattleKills += 1;
							}

							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;

							if (ScoreCount.PlayerThrHealth <= 0)
							{
								BattleModeCount.playerTwoBattleKills += 1;
							}

							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;

							if (ScoreCount.PlayerForHealth <= 0)
							{
								BattleModeCount.playerTwoBattleKills += 1;
							}

							Destroy (gameObject);
						}
					}
				}
				
				// Owner three's kills go to playerThrBattleKills, for hits on players one, two and
				// four.
				if (plNum == 3)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;

							if (ScoreCount.PlayerOneHealth <= 0)
							{
								BattleModeCount.playerThrBattleKills += 1;
							}

							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;

							if (ScoreCount.PlayerTwoHealth <= 0)
							{
								BattleModeCount.playerThrBattleKills += 1;
							}

							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerForHealth -= teamFireDamage;

							if (ScoreCount.PlayerForHealth <= 0)
							{
								BattleModeCount.playerThrBattleKills += 1;
							}

							Destroy (gameObject);
						}
					}
				}
				
				// Owner four's kills go to playerForBattleKills, for hits on players one, two and
				// three.
				if (plNum == 4)
				{
					Transform[] transforms = other.GetComponentsInChildren<Transform>();
					
					for (int i = 0; i < transforms.Length; i++) 
					{		
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerOneHealth -= teamFireDamage;

							if (ScoreCount.PlayerOneHealth <= 0)
							{
								BattleModeCount.playerForBattleKills += 1;
							}

							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerTwoHealth -= teamFireDamage;

							if (ScoreCount.PlayerTwoHealth <= 0)
							{
								BattleModeCount.playerForBattleKills += 1;
							}

							Destroy (gameObject);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							transforms[i].transform.gameObject.name == "collider") 
						{
							ScoreCount.PlayerThrHealth -= teamFireDamage;

							if (ScoreCount.PlayerThrHealth <= 0)
							{
								BattleModeCount.playerForBattleKills += 1;
							}

							Destroy (gameObject);
						}
					}
				}
			}


			// Conflict mode identifies the target by the name of each transform's parent as well
			// as by its tag, so only tagged transforms sitting directly under a ship object named,
			// for example, PlayerOneConflictShip count. All damage and team filtering is left to
			// OtherShipDetermine.
			if (ScoreCount.battleConflictModeActive == true)
			{	
				Transform[] transforms = other.GetComponentsInChildren<Transform>();
				
				for (int i = 0; i < transforms.Length; i++) 
				{		
					// Transforms without a parent are skipped, because every test below reads the
					// parent's name or tag.
					if (transforms[i].transform.parent != null)
					{
						if (transforms[i].transform.gameObject.tag == "playerOne" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerOneConflictShip")
						{
							// Player codes are zero-based: playerOne passes 0 and playerTen passes
							// 9, matching the rows of cyloPlayerCount and cyloPlayerHealth.
							OtherShipDetermine(0);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTwo" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerTwoConflictShip") 
						{	
							// playerTwo under PlayerTwoConflictShip maps to code 1, row 1 of the
							// player tables.
							OtherShipDetermine(1);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerThr" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerThrConflictShip") 
						{
							// playerThr under PlayerThrConflictShip maps to code 2.
							OtherShipDetermine(2);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFor" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerForConflictShip") 
						{
							// playerFor under PlayerForConflictShip maps to code 3.
							OtherShipDetermine(3);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerFiv" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerFivConflictShip") 
						{
							// playerFiv under PlayerFivConflictShip maps to code 4.
							OtherShipDetermine(4);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerSix" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerSixConflictShip") 
						{
							// playerSix under PlayerSixConflictShip maps to code 5.
							OtherShipDetermine(5);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerSev" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerSevConflictShip") 
						{
							// playerSev under PlayerSevConflictShip maps to code 6.
							OtherShipDetermine(6);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerEig" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerEigConflictShip") 
						{
							// playerEig under PlayerEigConflictShip maps to code 7.
							OtherShipDetermine(7);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerNin" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerNinConflictShip") 
						{
							// playerNin under PlayerNinConflictShip maps to code 8.
							OtherShipDetermine(8);
						}
						
						if (transforms[i].transform.gameObject.tag == "playerTen" && 
							(transforms[i].gameObject.transform.parent.gameObject.transform).name == "PlayerTenConflictShip") 
						{
							// playerTen under PlayerTenConflictShip maps to code 9, the last
							// player row.
							OtherShipDetermine(9);
						}
						
						// A Cylo target is recognised only by its parent's tag and name, whatever
						// the child's own tag. The five names map to codes 41 to 45;
						// OtherShipDetermine removes 40 to compare with tmNum, then subtracts 1
						// more to reach cyloStats rows 0 to 4.
						if ((transforms[i].gameObject.transform.parent.gameObject.transform != null)
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).tag == "Cylo" 
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).name == "GreenRedCylo")
						{
							OtherShipDetermine(41);
						}
						
						// BlueVioletCylo maps to code 42, which OtherShipDetermine compares with
						// team value 2 and then turns into cyloStats row 1.
						if ((transforms[i].gameObject.transform.parent.gameObject.transform != null)
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).tag == "Cylo" 
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).name == "BlueVioletCylo")
						{
							OtherShipDetermine(42);
						}
						
						// DarkCylo maps to code 43, compared with team value 3 and applied to
						// cyloStats row 2.
						if ((transforms[i].gameObject.transform.parent.gameObject.transform != null)
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).tag == "Cylo" 
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).name == "DarkCylo")
						{
							OtherShipDetermine(43);
						}
						
						// WhiteCylo maps to code 44, compared with team value 4 and applied to
						// cyloStats row 3.
						if ((transforms[i].gameObject.transform.parent.gameObject.transform != null)
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).tag == "Cylo" 
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).name == "WhiteCylo")
						{
							OtherShipDetermine(44);
						}
						
						// BrownCylo maps to code 45, compared with team value 5 and applied to
						// cyloStats row 4.
						if ((transforms[i].gameObject.transform.parent.gameObject.transform != null)
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).tag == "Cylo" 
						    && (transforms[i].gameObject.transform.parent.gameObject.transform).name == "BrownCylo")
						{
							OtherShipDetermine(45);
						}
					}
				}
			}
		}
}
