/*
 * Runs the hit, damage, death and scoring logic for one enemy ship collider. Start reads the
 * ship's size from its parent's tag and its colour class from its own tag, then pulls health, base
 * score, a drop table and a random shield roll from static ScoreCount tables indexed by that pair.
 * Update caches the position, the XY distance to the player and a three-second particle timer.
 * OnTriggerEnter matches the incoming projectile by its parent's tag or name, subtracts that
 * weapon's damage, and on a kill calls RuleofDeath for particles, drops, statistics and
 * destruction of the hierarchy. AddScore then credits whichever player tag the collider carries.
 */
using UnityEngine;

public class EnemyCyloFACollider : MonoBehaviour
{

    //Base Instances
    private int faCyloHealth = 1;//Seeder for Colonial Leader type
    /// <summary>
    /// The three coordinates are cached in Start and refreshed every Update. The explosion, drop,
    /// particle, shield and secondary spawns all use this snapshot, and StruckByHomingLaser
    /// compares child positions against it with exact equality.
    /// </summary>
    private float faCyloCollisionXpos;//Xpos
    private float faCyloCollisionYpos;//Ypos
    private float faCyloCollisionZpos;//Zpos
    private GameObject largeExplosionHot;//Explosion FX for Death
    /// <summary>
    /// Straight-line distance to PlayerControl.playerXpos and playerYpos in the XY plane only; the
    /// z axis plays no part in it.
    /// </summary>
    private float faCyloCollisionPlayerDistance;//Player Distance
    /// <summary>
    /// Truncated copy of the distance, used by the three nova damage formulas. A distance of 7.9
    /// becomes 7, and anything from 20.0 upward gives those formulas zero damage.
    /// </summary>
    private int faCyloCollisionPlayerDistanceInt;//Player Distance Int

    //Instances that can be changed by the parent
    private int generateShield;//Generates if a shield is active
    private GameObject forceShield;//The Shield generation
    private GameObject playerXenonSecondary;//The explosion projectiles of Xenon when it collides with Plasma Orbs

    /// <summary>
    /// Base score read once from ScoreCount.esScore for this size and class. AddScore multiplies it
    /// by faScoreMultiplier and the four multiplier fields below, then truncates the product to
    /// int.
    /// </summary>
    private int faAddScore;//How much Score will be gained from its current killed state
    /// <summary>
    /// Set only on a kill path, to values from 1 up to 5 depending on the weapon. Until then it
    /// keeps the float default of 0. After a kill the guard in OnTriggerEnter blocks further calls,
    /// so a player-tag hit that does not kill multiplies the base score by 0.
    /// </summary>
    private float faScoreMultiplier;//Possible multiplier received from last projectile
    /// <summary>
    /// Code of the weapon behind the latest hit. RuleofDeath maps it to a column of the power-up
    /// statistics, and EntityScore stores it raw in the best-kill record. Branches that never
    /// assign it, such as homingFiv and hydroThr, leave the code from the previous hit in place.
    /// </summary>
    private int faPowerUp;//Keeps track of the last Projectile that killed the entity
    private int faClass;//For statistical records of the entity
    private int faSize;//See Above
    /// <summary>
    /// These four multipliers start at 1 and keep their last value across hits.
    /// ssEstablishBonusMultipliers overwrites the health, dark-energy and ship-size ones only when
    /// it finds a matching marker tag, and ssEstablishShield sets the shield one to 6.
    /// </summary>
    private float faPlayerHealthMultiplier = 1;//Multiplier Update
    private float faPlayerDarkEnergyMultiplier = 1;//Multiplier Update
    private float faShieldMultiplier = 1;//Multiplier Update
    private float faMegaPlayerMultiplier = 1;//Multiplier Update

    //How Many Particles are emitted if the entity is hit twice
    private GameObject explosionParticleShip;
    /// <summary>
    /// Countdown in seconds for the periodic damage particles in Update. ssEstablishRank sets it to
    /// 3 and Update resets it to 3 each time it fires.
    /// </summary>
    private float nextParticlePeriod;


    //Rules of Death
    private int[,] faDrops = new int[7, 4];//Limiter to keep track of Drop Rate/Quantity
    private bool itemDrop;//Did an item drop?
    /// <summary>
    /// Each flag lets its drop slot spawn at most once for this component. Once set, the flag stays
    /// true for the component's lifetime.
    /// </summary>
    private bool itemDropOne;//Same as above
    private bool itemDropTwo;//Same as above
    private bool itemDropThr;//Same as above


    // Use this for initialization
    void Start()
    {
        //Establish Cylo Xpos
        faCyloCollisionXpos = transform.position.x;

        //Established Cylo Ypos
        faCyloCollisionYpos = transform.position.y;

        //Established Cylo Zpos
        faCyloCollisionZpos = transform.position.z;

        //Establish Rank
        ssEstablishRank();

        //Establish Drops
        ssEstablishDrops();

        //Establish Shield
        ssEstablishShield();

        //Record First Sighting
        ScoreCount.colonyStatisticsSeen[faSize, faClass, 3] = 1;
    }

    #region Rank
    //5.4.19 - V.2.4.1 - To combat the huge amount of Gameobjects created when evaluating faSize for each and every entity,
    //and to, generally, save memory, start() line 49, (then line 50 and 51) call out this material
    //to see whether or not the hieararchy of the Cylo/Mega base is Cylo or Mega, using the objects' tag.
    private void ssEstablishRank()
    {
        // The parent's tag picks the size index used by every ScoreCount table: Small 0, Mega 1,
        // Cylo 2. Any other tag leaves faSize at its default 0, so the ship is treated as Small.
        // transform.parent must be non-null here, or the tag read throws.
        if (transform.parent.tag == "Small")
        {
            faSize = 0;
        }
        if (transform.parent.tag == "Mega")
        {
            faSize = 1;
        }
        if (transform.parent.tag == "Cylo")
        {
            faSize = 2;
        }

        //Establish Color of Current Ship
        //Check if current ship Color is Dark
        if (tag == "Dark")
        {
            // The ship's own tag picks the class index. An unmatched tag leaves faClass at 0, the
            // same index as Dark, so its stats, drops and particle palette come from that column.
            faClass = 0;
        }

        //Check if current ship Color is Blue
        if (tag == "Blue")
        {
            faClass = 1;
        }

        //Check if current ship Color is RedYel
        if (tag == "RedYel")
        {
            // RedYel takes 3 and Brown takes 2, so class numbers do not follow the order of these
            // checks. EmitParticles and the statistics tables use these same numbers, so a change
            // here must be matched there.
            faClass = 3;
        }

        //Check if current ship Color is Brown
        if (tag == "Brown")
        {
            faClass = 2;
        }

        //Check if current ship Color is White
        if (tag == "White")
        {
            faClass = 4;
        }

        //Check if current ship Color is Yellow
        if (tag == "Yellow")
        {
            faClass = 5;
        }

        //Check if current ship Color is Icicle
        if (tag == "Icicle")
        {
            faClass = 6;
        }

        //Check if current ship Color is Xenon
        if (tag == "Xenon")
        {
            faClass = 7;
        }

        //Check if current ship Color is Hydro
        if (tag == "Hydro")
        {
            faClass = 8;
        }

        //Check if current ship Color is Micro
        if (tag == "Micro")
        {
            faClass = 9;
        }

        //Check if current ship Color is Hyper
        if (tag == "Hyper")
        {
            faClass = 10;
        }

        //Check if current ship Color is Kamik
        if (tag == "Kamik")
        {
            faClass = 11;
        }

        //Check if current ship Color is Terra (YelRed)
        if (tag == "YelRed")
        {
            // The YelRed tag maps to class 12, distinct from RedYel at 3.
            faClass = 12;
        }

        //Check if current ship Color is Fusion
        if (tag == "Fusion")
        {
            faClass = 13;
        }

        //Check if current ship Color is Silver
        if (tag == "Silver")
        {
            faClass = 14;
        }

        //Establish Score Addition
        //Score is determined by size and class
        faAddScore = ScoreCount.esScore[faSize, faClass, 3];

        //Establish Ship Health - Health is determined by size and class
        faCyloHealth = ScoreCount.esHealth[faSize, faClass, 3];

        // Start runs ssEstablishRank before the first Update, so the first periodic burst comes
        // three seconds after spawn.
        nextParticlePeriod = 3f;
    }
    //5.4.19 - V.2.4.1  - End of Above
    #endregion

    #region VectorUpdate
    // Update is called once per frame
    void Update()
    {

        //Update Cylo Xpos
        faCyloCollisionXpos = transform.position.x;

        //Update Cylo Ypos
        faCyloCollisionYpos = transform.position.y;

        //Update Cylo Zpos
        faCyloCollisionZpos = transform.position.z;

        // Pythagoras on the X and Y offsets to the player position held in PlayerControl,
        // recomputed every frame so nova hits use the current gap. Example: offsets of 3 and 4
        // give 5, which becomes 5 in the int copy.
        faCyloCollisionPlayerDistance = Mathf.Sqrt(Mathf.Pow(faCyloCollisionXpos - PlayerControl.playerXpos, 2) + Mathf.Pow(faCyloCollisionYpos - PlayerControl.playerYpos, 2));

        //Cast to int
        faCyloCollisionPlayerDistanceInt = (int)faCyloCollisionPlayerDistance;

        // Subtracting Time.deltaTime makes the countdown independent of frame rate; after about
        // three seconds of frames it reaches 0 or less.
        nextParticlePeriod -= Time.deltaTime;

        // Only ships whose table health is above 2 get the periodic bursts. The burst size is
        // table health minus current health, so an undamaged ship still passes this check every
        // three seconds but spawns nothing until it has lost health.
        if(nextParticlePeriod <= 0 && ScoreCount.esHealth[faSize,faClass,3] > 2)
        {
            EmitParticles();
            nextParticlePeriod = 3f;
        }
    }
    #endregion

    #region Collision
    /// <summary>
    /// Unity calls this when another collider enters this trigger. The checks below are separate if
    /// statements, not an else chain. One call can therefore run a weapon branch and then the
    /// player-tag scoring at the end, which reads the faScoreMultiplier that the weapon's kill path
    /// has just set.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // A ship already killed waits for the destroy at the end of the frame; a later hit in
        // the same frame must not run the death or the score again.
        if (faCyloHealth <= 0)
        {
            return;
        }

        #region Basic/Normal
        #region one
        // Every branch tests transform.parent for null first; the && short-circuit stops the tag
        // and name reads on a collider with no parent. The basic lasers are told apart only by
        // their exact clone names, which Unity gives instantiated objects by appending (Clone).
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)")
        {
            // EmitParticles runs before the damage, so the burst size uses the health as it was
            // before this hit. Example: table health 10 and current health 4 give 6 particles.
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region two
        // Each numbered variant goes through the same handler with the same one-point damage, so
        // renaming a prefab breaks only its own branch.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region three
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region four
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region Mega One
        // The mega variants of the left laser match by name like the small ones and deal the same
        // single point of damage through StruckByBasicLaser.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP1(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region Mega Two
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP2(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region Mega Three
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP3(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region Mega Four
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP4(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion
        #endregion


        #region Basic
        #region None
        // Right-side lasers match the same way as the left ones. All sixteen basic names route to
        // StruckByBasicLaser and are recorded as weapon code 1.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region One
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region two
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region three
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region Mega One
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP1(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region Mega Two
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP2(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region Mega Three
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP3(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion

        #region Mega Four
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP4(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }
        #endregion
        #endregion

        #region Short Range
        #region one
        // Short-range lasers use their own handler. Unlike StruckByBasicLaser, it does not destroy
        // the projectile, so the beam stays in the scene after the hit.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }
        #endregion

        #region two
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }
        #endregion

        #region three
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }
        #endregion

        #region four
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }
        #endregion

        #region MegaOne
        // The mega short-range names follow the same path and damage as the small ones.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP1(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }
        #endregion

        #region MegaTwo
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP2(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }
        #endregion

        #region MegaThree
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP3(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }
        #endregion

        #region MegaFour
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP4(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }
        #endregion
        #endregion

        #region Acute
        // The other.tag check excludes enemy-tagged colliders under an acute parent. Acute is the
        // only non-laser branch that refreshes the bonus multipliers from the projectile before
        // dealing damage.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 2;
            ssEstablishBonusMultipliers(other);
            // The two checks form one rule: above 3, subtract 3; then anything at 3 or less dies.
            // Health 8 drops to 5 and survives, health 5 drops to 2 and dies, and health 3 dies
            // with no subtraction.
            if (faCyloHealth > 3)
            {
                faCyloHealth -= 3;
            }

            if (faCyloHealth <= 3)
            {
                faCyloHealth = 0;
                // The kill multiplier is set before RuleofDeath and is not cleared by it, so the
                // player-tag scoring at the end of this same call multiplies the base score by
                // 1.25.
                faScoreMultiplier = 1.25f;
                // largeExplosionHot only keeps a reference to the newest effect. RuleofDeath
                // spawns another hot explosion at the same point, so each kill here shows two.
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region Shard
        // Shards are destroyed on contact, before the damage is applied. Unity defers the removal,
        // so the shard's tag is still readable by the scoring checks later in this call.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 3;
            Destroy(other.gameObject);

            // Threshold 4: health 10 drops to 6 and survives, and health 7 drops to 3 and dies.
            if (faCyloHealth > 4)
            {
                faCyloHealth -= 4;
            }

            if (faCyloHealth <= 4)
            {
                faCyloHealth = 0;
                faScoreMultiplier = 1.5f;
                // Shard kills spawn the frost explosion here; RuleofDeath still adds its own hot
                // explosion on top.
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region Flames
        // Flames use the same threshold of 4 and the 1.5 kill multiplier as shards, but the
        // projectile is not destroyed.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 4;
            if (faCyloHealth > 4)
            {
                faCyloHealth -= 4;
            }

            if (faCyloHealth <= 4)
            {
                faCyloHealth = 0;
                faScoreMultiplier = 1.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region Gamma
        // Gamma removes 1000 and then kills at 1000 or less, so any ship at or below 2000 health
        // dies from one gamma hit. Example: 1500 drops to 500 and dies; 2001 drops to 1001 and
        // survives.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 5;
            if (faCyloHealth > 1000)
            {
                faCyloHealth -= 1000;
            }



            if (faCyloHealth <= 1000)
            {
                faCyloHealth = 0;
                faScoreMultiplier = 3f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region BlackHole
        // Black-hole contact kills outright: there is no health comparison and no enemy-tag
        // filter, and the kill multiplier is 5, the highest along with the kamik nova.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "blackHole")
        {
            EmitParticles();
            faPowerUp = 6;
            faCyloHealth = 0;
            faScoreMultiplier = 5f;
            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
            RuleofDeath();
        }
        #endregion

        #region Xenon One - Plasma
        // A plasma orb spawns four secondaries owned by the player named in the orb's own tag,
        // then is destroyed. An orb carrying none of the four player tags spawns no secondaries
        // but still deals its damage.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 7;


            if (other.tag == "playerOne")
            {
                CreateSecondaryProjectiles(1);
            }
            if (other.tag == "playerTwo")
            {
                CreateSecondaryProjectiles(2);
            }
            if (other.tag == "playerThr")
            {
                CreateSecondaryProjectiles(3);
            }
            if (other.tag == "playerFor")
            {
                CreateSecondaryProjectiles(4);
            }

            // The orb is destroyed after its tag has been read for the secondaries. Unity defers
            // the removal, so the scoring checks later in this call can still read the tag.
            Destroy(other.gameObject);

            // Threshold 2: health 5 drops to 3 and survives, and health 4 drops to 2 and dies.
            if (faCyloHealth > 2)
            {
                faCyloHealth -= 2;
            }

            if (faCyloHealth <= 2)
            {
                faCyloHealth = 0;
                faScoreMultiplier = 2f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region Xenon Two - Plasma Back Shot
        // Back shots take one point per hit and then kill at 1 or less. Health 3 drops to 2 and
        // survives; health 2 drops to 1 and dies.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 8;
            Destroy(other.gameObject);
            if (faCyloHealth > 1)
            {
                faCyloHealth--;
            }

            if (faCyloHealth <= 1)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 1.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region Homing FB
        // Homing projectiles use a threshold of 3, the 1.75 kill multiplier and weapon code 9, the
        // same code the hydroFor branch uses, so the statistics count both in one column.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 9;
            Destroy(other.gameObject);
            if (faCyloHealth > 3)
            {
                faCyloHealth -= 3;
            }

            if (faCyloHealth <= 3)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region Hydro One - Bullet
        // Hydro bullets and blobs both use code 11 and the same one-point rule, so the statistics
        // cannot tell them apart.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 11;
            Destroy(other.gameObject);
            if (faCyloHealth > 1)
            {
                faCyloHealth--;
            }

            if (faCyloHealth <= 1)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region Hydro One - Blob
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 11;
            Destroy(other.gameObject);
            if (faCyloHealth > 1)
            {
                faCyloHealth--;
            }

            if (faCyloHealth <= 1)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region Hydro Two - Piece Two
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroTwo")
        {

        }
        #endregion

        #region Hydro Three - Piece Three
        // A hydroThr contact spawns a frost explosion 0.35 below the ship and a homing laser at
        // player one's position from ScoreCount, 0.35 to the right. The laser is then parented to
        // this ship, so it moves with the ship and is removed with it.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroThr")
        {
            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos - 0.35f, faCyloCollisionZpos), Quaternion.identity) as GameObject;
            GameObject newHomingLaserPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingLaserPlayerOne"), new Vector3(ScoreCount.PlayerOneXpos + 0.35f, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
            newHomingLaserPlayerOne.transform.parent = this.transform;
            // GetComponentsInChildren returns this object itself first, followed by its
            // descendants, which now include the laser just parented. Each entry tagged hydroFor
            // is passed by index to StruckByHomingLaser, which looks it up again in its own fresh
            // array.
            Transform[] allChildCore = GetComponentsInChildren<Transform>();

            for (int i = 0; i < allChildCore.Length; i++)
            {
                if (allChildCore[i].gameObject.tag == "hydroFor")
                {
                    StruckByHomingLaser(i);
                }
            }
        }
        #endregion

        #region Hydro Four - Piece Four
        // hydroFor contacts deal 70 for each hydroFor child under this ship. With health 200 and
        // two such children, the first takes it to 130 and the second to 60, which is 70 or less,
        // so the ship dies. The break then stops later children from running the death a second
        // time in this call.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroFor")
        {
            faPowerUp = 9;
            Transform[] allChildCore = GetComponentsInChildren<Transform>();

            for (int i = 0; i < allChildCore.Length; i++)
            {
                if (allChildCore[i].gameObject.tag == "hydroFor")
                {

                    if (faCyloHealth > 70)
                    {
                        faCyloHealth -= 70;
                    }

                    if (faCyloHealth <= 70)
                    {
                        faCyloHealth = 0;

                        faScoreMultiplier = 1.75f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                        break;

                    }
                }
            }
        }
        #endregion

        #region HomingFourAndFive
        // homingFiv uses the 70 threshold but sets no weapon code and has no enemy-tag filter, so
        // its kills are recorded under whatever code the previous hit left in faPowerUp.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homingFiv")
        {
            EmitParticles();

            if (faCyloHealth > 70)
            {
                faCyloHealth -= 70;
            }

            if (faCyloHealth <= 70)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();

            }
        }
        #endregion

        #region MicroNova
        // MicroNova damage falls off with the int player distance from Update: (20 - distance) *
        // 100 / 20 in integer arithmetic, floored at 0 by Mathf.Max.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 12;

            if (faCyloHealth > 1)
            {
                // Example: distance 5 gives 15 * 100 / 20 = 75 and distance 19 gives 5. At
                // distance 20 or more the result is 0 or negative, the floor makes it 0, and the
                // ship only gets particles.
                faCyloHealth -= Mathf.Max(0, (20 - faCyloCollisionPlayerDistanceInt) * 100 / 20);

            }

            // The kill check catches any health at 1 or below, including values pushed negative by
            // a subtraction larger than the remaining health.
            if (faCyloHealth <= 1)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();

            }
        }
        #endregion

        #region Hyper - NOVA
        // Same falloff as MicroNova with a base of 200: distance 5 gives 15 * 200 / 20 = 150, and
        // distance 20 or more gives nothing.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 13;

            if (faCyloHealth > 1)
            {
                faCyloHealth -= Mathf.Max(0, (20 - faCyloCollisionPlayerDistanceInt) * 200 / 20);

            }

            if (faCyloHealth <= 1)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 3.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();

            }
        }

        // hyperGlow deals a fixed 30 and kills at 30 or less. Its code 14 lands in the same
        // statistics column as hyperNova's 13.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 14;

            if (faCyloHealth > 30)
            {
                faCyloHealth -= 30;

            }

            if (faCyloHealth <= 30)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 2.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();

            }
        }
        #endregion

        #region Kamik NOVA
        // Same falloff with a base of 500: distance 5 gives 375 and distance 18 gives 50. The kill
        // multiplier of 5 matches the black hole.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 15;

            if (faCyloHealth > 1)
            {
                faCyloHealth -= Mathf.Max(0, (20 - faCyloCollisionPlayerDistanceInt) * 500 / 20);

            }

            if (faCyloHealth <= 1)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();

            }
        }
        // kamikGlow deals a fixed 75 and kills at 75 or less; codes 15 and 16 share one statistics
        // column.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 16;

            if (faCyloHealth > 75)
            {
                faCyloHealth -= 75;

            }

            if (faCyloHealth <= 75)
            {
                faCyloHealth = 0;

                faScoreMultiplier = 3.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();

            }
        }
        #endregion

        #region Bursts
        // Bursts use the same threshold of 4 and the 1.5 multiplier as flames and shards, with
        // their own code 17.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 17;

            if (faCyloHealth > 4)
            {
                faCyloHealth -= 4;
            }

            if (faCyloHealth <= 4)
            {
                faCyloHealth = 0;
                faScoreMultiplier = 1.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }
        #endregion

        #region Fusion
        // Fusion contacts deal no damage. They set code 18, which RuleofDeath has no column for,
        // and bump column 13 of the campaign power-up table at a fixed index of 0 without checking
        // colonyCampaignActive.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "fusion" && other.tag != "enemy")
        {
            EmitParticles();
            faPowerUp = 18;
            ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 0, 13]++;
        }
        #endregion

        #region Bonus Multipliers
        // Score is credited by the collider's own tag, not its parent's. Because this runs after
        // the weapon branches, a kill in the same call has already set faScoreMultiplier; a hit
        // that did not kill finds it still at 0, so the player gains nothing.
        if(other.tag == "playerOne")
        {
            // The multipliers are refreshed from this collider's hierarchy before AddScore reads
            // them.
            ssEstablishBonusMultipliers(other);
            AddScore(1);   
        } 

        if(other.tag == "playerTwo")
        {
            ssEstablishBonusMultipliers(other);
            AddScore(2);
        }

        if(other.tag == "playerThr")
        {
            ssEstablishBonusMultipliers(other);
            AddScore(3);
        }

        if(other.tag == "playerFor")
        {
            ssEstablishBonusMultipliers(other);
            AddScore(4);
        }
        #endregion
    }

    /// <summary>
    /// Scans every Transform under the collider's parent, the parent included, for marker tags and
    /// sets the dark-energy, health and ship-size multipliers from them. Entries are checked in
    /// array order, so a later matching child overrides an earlier one. other.transform.parent must
    /// be non-null, or the first line throws.
    /// </summary>
    private void ssEstablishBonusMultipliers(Collider other)
    {

        Transform[] allChildCore = other.transform.parent.GetComponentsInChildren<Transform>();
        //Establish Bonus Multipliers according to Player's Powerups
        if (other.transform.parent.gameObject.tag != "hyperGlow" || other.transform.parent.gameObject.tag != "hydroThr" || other.transform.parent.gameObject.tag != "hydroFor" || other.transform.parent.gameObject.tag != "homingFiv" || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)")
        {
            // Mapping: dark energy marker gives 5 and normal energy 1; normal, low and very low
            // health give 1, 2.5 and 5; small, mega and cylo ship give 1, 1.25 and 2.5. A group
            // with no marker present keeps its old value.
            for (int i = 0; i < allChildCore.Length; i++)
            {
                if (allChildCore[i].gameObject.tag == "playerDarkEnergy")
                {
                    faPlayerDarkEnergyMultiplier = 5;
                }

                if (allChildCore[i].gameObject.tag == "playerNormalEnergy")
                {
                    faPlayerDarkEnergyMultiplier = 1f;
                }

                if (allChildCore[i].gameObject.tag == "playerNormalHealth")
                {
                    faPlayerHealthMultiplier = 1;
                }

                if (allChildCore[i].gameObject.tag == "playerLowHealth")
                {
                    faPlayerHealthMultiplier = 2.5f;
                }

                if (allChildCore[i].gameObject.tag == "playerVLowHealth")
                {
                    faPlayerHealthMultiplier = 5f;
                }

                if (allChildCore[i].gameObject.tag == "playerSmall")
                {
                    faMegaPlayerMultiplier = 1f;
                }

                if (allChildCore[i].gameObject.tag == "playerMega")
                {
                    faMegaPlayerMultiplier = 1.25f;
                }

                if (allChildCore[i].gameObject.tag == "playerCylo")
                {
                    faMegaPlayerMultiplier = 2.5f;
                }
            }
        }
        //Establish Special Instance Bonus Multipliers
        //hyperGlow
        if (other.transform.parent.gameObject.tag == "hyperGlow")
        {
            // For hyperGlow parents the same mapping runs again over the same array and assigns
            // the same values.
            for (int i = 0; i < allChildCore.Length; i++)
            {
                if (allChildCore[i].gameObject.tag == "playerDarkEnergy")
                {
                    faPlayerDarkEnergyMultiplier = 5;
                }

                if (allChildCore[i].gameObject.tag == "playerNormalEnergy")
                {
                    faPlayerDarkEnergyMultiplier = 1f;
                }

                if (allChildCore[i].gameObject.tag == "playerNormalHealth")
                {
                    faPlayerHealthMultiplier = 1;
                }

                if (allChildCore[i].gameObject.tag == "playerLowHealth")
                {
                    faPlayerHealthMultiplier = 2.5f;
                }

                if (allChildCore[i].gameObject.tag == "playerVLowHealth")
                {
                    faPlayerHealthMultiplier = 5f;
                }

                if (allChildCore[i].gameObject.tag == "playerSmall")
                {
                    faMegaPlayerMultiplier = 1f;
                }

                if (allChildCore[i].gameObject.tag == "playerMega")
                {
                    faMegaPlayerMultiplier = 1.25f;
                }

                if (allChildCore[i].gameObject.tag == "playerCylo")
                {
                    faMegaPlayerMultiplier = 2.5f;
                }
            }
        }
    }
    #endregion

    #region Drops
    /// <summary>
    /// Copies this ship's 7 by 4 slice of ScoreCount.shipDrops. That table is indexed class first,
    /// then size, the reverse of esScore and esHealth, and both values must already be set by
    /// ssEstablishRank.
    /// </summary>
    private void ssEstablishDrops()
    {
        //Establish Drops Matrix
        for (int i = 0; i < 7; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                faDrops[i, j] = ScoreCount.shipDrops[faClass, faSize, 3, i, j];
            }
        }
    }
    #endregion

    #region Shield
    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so the roll runs 0 to 255 for
    /// Small, 0 to 511 for Mega and 0 to 2095 for Cylo. A shield appears only on a 6, odds of 1 in
    /// 256, 1 in 512 and 1 in 2096.
    /// </summary>
    private void ssEstablishShield()
    {
        //Generate Shields depending upon base type
        if (faSize == 0)
        {
            generateShield = Random.Range(0, 256);
        }

        if (faSize == 1)
        {
            generateShield = Random.Range(0, 512);
        }

        if (faSize == 2)
        {
            generateShield = Random.Range(0, 2096);
        }

        if (generateShield == 6)
        {
            //Small Force Shields
            if (faSize == 0)
            {
                GameObject newForceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemySmallForceShield"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                // The shield is parented to this ship so it follows it and is destroyed along with
                // the hierarchy in RuleofDeath.
                newForceShield.transform.parent = this.transform;
            }

            //And For Both Mega and Cylo
            if (faSize == 1 || faSize == 2)
            {
                // Mega and Cylo ships share the larger shield prefab.
                GameObject newForceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemyMegaForceShield"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                newForceShield.transform.parent = this.transform;
            }

            // A shielded ship's kill score is multiplied by 6, and EntityScore stores 6 as the
            // enemy-shield value of a record.
            faShieldMultiplier = 6f;
        }
    }
    #endregion

    /// <summary>
    /// Runs once per kill, after the caller has set health to 0 and faScoreMultiplier. It emits
    /// death particles by size, rolls one drop row, spawns the big explosion and debris, bumps the
    /// per-mode kill and weapon counters, and destroys the ship hierarchy. Unity defers the
    /// destroys, so the caller can still use this object's fields for scoring afterwards.
    /// </summary>
    private void RuleofDeath()
    {
        if (faSize == 0)
        {
            // ScoreCount.debugParticles sets the number of passes. Small ships call EmitParticles
            // twice per pass and Mega ships once; Cylo ships emit none here. Health is already 0,
            // so each call emits the full table health. Example: table health 3 and 2 passes give
            // 12 particles for a Small ship.
            for (int i = 0; i < ScoreCount.debugParticles; i++)
            {
                EmitParticles();
                EmitParticles();
            }

        }

        if (faSize == 1)
        {
            for (int i = 0; i < ScoreCount.debugParticles; i++)
            {
                EmitParticles();
            }
        }

        //Drop Items that are possibly Unlocked
        int drops = Random.Range(0, 7);
            // One of the seven rows is picked uniformly, since Random.Range(0, 7) returns 0 to 6.
            // A row whose column 3 is 0 never drops anything.
            if (faDrops[drops, 3] != 0)
            {
                // The int Range excludes its maximum, so with column 3 at 5 the roll is 1 to 4 and
                // the drop happens only on a 1, a 1 in 4 chance.
                int dropScale = Random.Range(1, faDrops[drops, 3]);
                if (dropScale == 1)
                {
                    // On success, all three item codes of the chosen row are passed to MakeDrop in
                    // one go, each guarded by its own flag.
                    for (int i = 0; i < 3; i++)
                    {
                        if (i == 0 && !itemDropOne)
                        {

                            MakeDrop(faDrops[drops, i]);
                            itemDropOne = true;
                        }

                        if (i == 1 && !itemDropTwo)
                        {

                            MakeDrop(faDrops[drops, i]);
                            itemDropTwo = true;
                        }

                        if (i == 2 && !itemDropThr)
                        {

                            MakeDrop(faDrops[drops, i]);
                            itemDropThr = true;
                        }
                    }
                }
            }



            // This hot explosion is spawned on every kill, on top of any explosion the calling
            // branch has already spawned.
            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
            // Mega ships add 5 debris particles and Cylo ships 10; Small ships add none.
            if (faSize == 1)
            {
                for (int i = 0; i < 5; i++)
                {
                    DeathExplosionParticlesMega();
                }
            }
            if (faSize == 2)
            {
                for (int i = 0; i < 10; i++)
                {
                    DeathExplosionParticlesMega();
                }
            }

        //Colony Campaign
        if (ScoreCount.colonyCampaignActive)
        {
            // The three mode blocks are independent, so every mode flagged active in ScoreCount
            // counts this kill in its own tables.
            ScoreCount.colonyCampaignStatistics[faSize, faClass, 3]++;
            // Weapon codes map to the last index: 1 to 7 go to 0 to 6, 8 shares 6 with 7, 9 goes
            // to 7, 11 to 8, 12 to 9, 13 and 14 share 10, 15 and 16 share 11, and 17 goes to 12.
            // Codes 0, 10 and 18 match nothing, so such a kill raises only the overall counter.
            if (faPowerUp == 1)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 0]++;
            }

            if (faPowerUp == 2)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 1]++;
            }

            if (faPowerUp == 3)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 2]++;
            }

            if (faPowerUp == 4)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 3]++;
            }

            if (faPowerUp == 5)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 4]++;
            }

            if (faPowerUp == 6)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 5]++;
            }

            if (faPowerUp == 7)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 6]++;
            }

            if (faPowerUp == 8)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 6]++;
            }

            if (faPowerUp == 9)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 7]++;
            }

            if (faPowerUp == 11)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 8]++;
            }

            if (faPowerUp == 12)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 9]++;
            }

            if (faPowerUp == 13)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 10]++;
            }

            if (faPowerUp == 14)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 10]++;
            }

            if (faPowerUp == 15)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 11]++;
            }

            if (faPowerUp == 16)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 11]++;
            }

            if (faPowerUp == 17)
            {
                ScoreCount.colonyCampaignEntityPowerUps[faSize, faClass, 3, 12]++;
            }
        }

        //Colony Warfare
        if (ScoreCount.colonyWarfareActive)
        {
            // Same kill counter and code-to-column mapping as the campaign block, written to the
            // warfare tables.
            ScoreCount.colonyWarfareStatistics[faSize, faClass, 3]++;
            if (faPowerUp == 1)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 0]++;
            }

            if (faPowerUp == 2)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 1]++;
            }

            if (faPowerUp == 3)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 2]++;
            }

            if (faPowerUp == 4)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 3]++;
            }

            if (faPowerUp == 5)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 4]++;
            }

            if (faPowerUp == 6)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 5]++;
            }

            if (faPowerUp == 7)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 6]++;
            }

            if (faPowerUp == 8)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 6]++;
            }

            if (faPowerUp == 9)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 7]++;
            }

            if (faPowerUp == 11)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 8]++;
            }

            if (faPowerUp == 12)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 9]++;
            }

            if (faPowerUp == 13)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 10]++;
            }

            if (faPowerUp == 14)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 10]++;
            }

            if (faPowerUp == 15)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 11]++;
            }

            if (faPowerUp == 16)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 11]++;
            }

            if (faPowerUp == 17)
            {
                ScoreCount.colonyWarfareEntityPowerUps[faSize, faClass, 3, 12]++;
            }
        }

        //Extra Debug
        if (ScoreCount.extraDebugUnlocked)
        {
            // Same mapping again for the debug tables, which only change when extra debug is
            // unlocked.
            ScoreCount.debugStatistics[faSize, faClass, 3]++;
            if (faPowerUp == 1)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 0]++;
            }

            if (faPowerUp == 2)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 1]++;
            }

            if (faPowerUp == 3)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 2]++;
            }

            if (faPowerUp == 4)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 3]++;
            }

            if (faPowerUp == 5)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 4]++;
            }

            if (faPowerUp == 6)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 5]++;
            }

            if (faPowerUp == 7)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 6]++;
            }

            if (faPowerUp == 8)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 6]++;
            }

            if (faPowerUp == 9)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 7]++;
            }

            if (faPowerUp == 11)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 8]++;
            }

            if (faPowerUp == 12)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 9]++;
            }

            if (faPowerUp == 13)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 10]++;
            }

            if (faPowerUp == 14)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 10]++;
            }

            if (faPowerUp == 15)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 11]++;
            }

            if (faPowerUp == 16)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 11]++;
            }

            if (faPowerUp == 17)
            {
                ScoreCount.debugEntityPowerUps[faSize, faClass, 3, 12]++;
            }
        }

        // Destruction runs from the grandparent down, so the collider must sit at least two levels
        // below another object, or reading the grandparent throws.
        Destroy(transform.parent.transform.parent.gameObject);
        Destroy(transform.parent.gameObject);
        Destroy(gameObject);
        Destroy(gameObject);

    }
    /// <summary>
    /// Credits player 1 to 4 with the base score times the kill multiplier and the four bonus
    /// multipliers, truncated to int. Example: base 200, Xenon kill 2, dark energy 5, low health
    /// 2.5, no shield 1 and mega player 1.25 give 200 * 2 * 5 * 2.5 * 1.25 = 6250. Any other number
    /// credits nobody.
    /// </summary>
    private void AddScore(int plNum)
    {
        if (plNum == 1)
        {
            // Lastly generate and place the Player Score               
            ScoreCount.PlayerOneScore += (int)(faAddScore * faScoreMultiplier*faPlayerDarkEnergyMultiplier*faPlayerHealthMultiplier*faShieldMultiplier*faMegaPlayerMultiplier);
            // The same product is computed again for the record check, so the added score and the
            // recorded score are equal.
            int tempScore = (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier*faMegaPlayerMultiplier);
            EntityScore(tempScore, plNum);
        }
        if (plNum == 2)
        {
            // Lastly generate and place the Player Score               
            ScoreCount.PlayerTwoScore += (int)(faAddScore * faScoreMultiplier*faPlayerDarkEnergyMultiplier*faPlayerHealthMultiplier*faShieldMultiplier * faMegaPlayerMultiplier);
            int tempScore = (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier*faMegaPlayerMultiplier);
            EntityScore(tempScore, plNum);
        }
        if (plNum == 3)
        {
            // Lastly generate and place the Player Score               
            ScoreCount.PlayerThrScore += (int)(faAddScore * faScoreMultiplier*faPlayerDarkEnergyMultiplier*faPlayerHealthMultiplier*faShieldMultiplier * faMegaPlayerMultiplier);
            int tempScore = (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier*faMegaPlayerMultiplier);
            EntityScore(tempScore, plNum);
        }
        if (plNum == 4)
        {
            // Lastly generate and place the Player Score               
            ScoreCount.PlayerForScore += (int)(faAddScore * faScoreMultiplier*faPlayerDarkEnergyMultiplier*faPlayerHealthMultiplier*faShieldMultiplier*faMegaPlayerMultiplier);
            int tempScore = (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier* faMegaPlayerMultiplier);
            EntityScore(tempScore, plNum);
        }
    }

    /// <summary>
    /// Keeps one best kill per mode. Only a strictly higher addedScore replaces the stored one, so
    /// a tie keeps the older record. Each record is ten ints: score, player, health code, weapon
    /// code, ship-size code, dark energy, size, class, a constant, and enemy shield.
    /// </summary>
    private void EntityScore(int addedScore, int plNum)
    {
        //Colony Campaign
        if (ScoreCount.colonyCampaignActive && addedScore > ScoreCount.colonyCampaignEntityScore[0])
        {

            ScoreCount.colonyCampaignEntityScore[0] = addedScore;
            ScoreCount.colonyCampaignEntityScore[1] = plNum;

            // The exact float comparisons hold because faPlayerHealthMultiplier is only ever
            // assigned these literal values. Health multiplier 1 is stored as 1, 2.5 as 2 and 5 as
            // 5.
            if (faPlayerHealthMultiplier == 1)
            {
                ScoreCount.colonyCampaignEntityScore[2] = 1;
            }

            if (faPlayerHealthMultiplier == 2.5f)
            {
                ScoreCount.colonyCampaignEntityScore[2] = 2;
            }

            if (faPlayerHealthMultiplier == 5)
            {
                ScoreCount.colonyCampaignEntityScore[2] = 5;
            }

            ScoreCount.colonyCampaignEntityScore[3] = faPowerUp;

            // Ship-size multipliers 1, 1.25 and 2.5 are stored as codes 0, 1 and 2.
            if (faMegaPlayerMultiplier == 1)
            {
                ScoreCount.colonyCampaignEntityScore[4] = 0;
            }

            if (faMegaPlayerMultiplier == 1.25f)
            {
                ScoreCount.colonyCampaignEntityScore[4] = 1;
            }

            if (faMegaPlayerMultiplier == 2.5f)
            {
                ScoreCount.colonyCampaignEntityScore[4] = 2;
            }

            // The int casts store dark energy as 1 or 5 and, further down, the shield multiplier
            // as 1 or 6.
            ScoreCount.colonyCampaignEntityScore[5] = (int)faPlayerDarkEnergyMultiplier;
            ScoreCount.colonyCampaignEntityScore[6] = faSize;
            ScoreCount.colonyCampaignEntityScore[7] = faClass;
            // Index 8 always receives the constant 4 here.
            ScoreCount.colonyCampaignEntityScore[8] = 4;
            ScoreCount.colonyCampaignEntityScore[9] = (int)faShieldMultiplier;

            // The live ScoreCount and SaveLoad components are found only when a record is broken.
            // Both must exist in the scene, or the lines after this throw.
            ScoreCount scoreCount = FindObjectOfType(typeof(ScoreCount)) as ScoreCount;
            SaveLoad saveLoad = FindObjectOfType(typeof(SaveLoad)) as SaveLoad;

            scoreCount.highScoreList.list_entityScore_Campaign_Score = ScoreCount.colonyCampaignEntityScore[0];
            scoreCount.highScoreList.list_entityScore_Campaign_PlNum = ScoreCount.colonyCampaignEntityScore[1];
            scoreCount.highScoreList.list_entityScore_Campaign_PlHealth = ScoreCount.colonyCampaignEntityScore[2];
            scoreCount.highScoreList.list_entityScore_Campaign_PowerUp = ScoreCount.colonyCampaignEntityScore[3];
            scoreCount.highScoreList.list_entityScore_Campaign_MegaShield = ScoreCount.colonyCampaignEntityScore[4];
            scoreCount.highScoreList.list_entityScore_Campaign_DarkEnergy = ScoreCount.colonyCampaignEntityScore[5];
            scoreCount.highScoreList.list_entityScore_Campaign_Size = ScoreCount.colonyCampaignEntityScore[6];
            scoreCount.highScoreList.list_entityScore_Campaign_Class = ScoreCount.colonyCampaignEntityScore[7];
            scoreCount.highScoreList.list_entityScore_Campaign_Speed = ScoreCount.colonyCampaignEntityScore[8];
            scoreCount.highScoreList.list_entityScore_Campaign_EnemyShield = ScoreCount.colonyCampaignEntityScore[9];

            // The new campaign record is saved immediately, each time one is set.
            saveLoad.SaveRecords();
        }

        //Colony Warfare
        if (ScoreCount.colonyWarfareActive && addedScore > ScoreCount.colonyWarfareEntityScore[0])
        {

            // Warfare records follow the same steps as campaign records, copied to the warfare
            // fields of highScoreList and saved.
            ScoreCount.colonyWarfareEntityScore[0] = addedScore;
            ScoreCount.colonyWarfareEntityScore[1] = plNum;

            if (faPlayerHealthMultiplier == 1)
            {
                ScoreCount.colonyWarfareEntityScore[2] = 1;
            }

            if (faPlayerHealthMultiplier == 2.5f)
            {
                ScoreCount.colonyWarfareEntityScore[2] = 2;
            }

            if (faPlayerHealthMultiplier == 5)
            {
                ScoreCount.colonyWarfareEntityScore[2] = 5;
            }

            ScoreCount.colonyWarfareEntityScore[3] = faPowerUp;

            if (faMegaPlayerMultiplier == 1)
            {
                ScoreCount.colonyWarfareEntityScore[4] = 0;
            }

            if (faMegaPlayerMultiplier == 1.25f)
            {
                ScoreCount.colonyWarfareEntityScore[4] = 1;
            }

            if (faMegaPlayerMultiplier == 2.5f)
            {
                ScoreCount.colonyWarfareEntityScore[4] = 2;
            }

            ScoreCount.colonyWarfareEntityScore[5] = (int)faPlayerDarkEnergyMultiplier;
            ScoreCount.colonyWarfareEntityScore[6] = faSize;
            ScoreCount.colonyWarfareEntityScore[7] = faClass;
            ScoreCount.colonyWarfareEntityScore[8] = 4;
            ScoreCount.colonyWarfareEntityScore[9] = (int)faShieldMultiplier;

            ScoreCount scoreCount = FindObjectOfType(typeof(ScoreCount)) as ScoreCount;
            SaveLoad saveLoad = FindObjectOfType(typeof(SaveLoad)) as SaveLoad;

            scoreCount.highScoreList.list_entityScore_Warfare_Score = ScoreCount.colonyWarfareEntityScore[0];
            scoreCount.highScoreList.list_entityScore_Warfare_PlNum = ScoreCount.colonyWarfareEntityScore[1];
            scoreCount.highScoreList.list_entityScore_Warfare_PlHealth = ScoreCount.colonyWarfareEntityScore[2];
            scoreCount.highScoreList.list_entityScore_Warfare_PowerUp = ScoreCount.colonyWarfareEntityScore[3];
            scoreCount.highScoreList.list_entityScore_Warfare_MegaShield = ScoreCount.colonyWarfareEntityScore[4];
            scoreCount.highScoreList.list_entityScore_Warfare_DarkEnergy = ScoreCount.colonyWarfareEntityScore[5];
            scoreCount.highScoreList.list_entityScore_Warfare_Size = ScoreCount.colonyWarfareEntityScore[6];
            scoreCount.highScoreList.list_entityScore_Warfare_Class = ScoreCount.colonyWarfareEntityScore[7];
            scoreCount.highScoreList.list_entityScore_Warfare_Speed = ScoreCount.colonyWarfareEntityScore[8];
            scoreCount.highScoreList.list_entityScore_Warfare_EnemyShield = ScoreCount.colonyWarfareEntityScore[9];

            saveLoad.SaveRecords();
        }

        //Debug
        if (ScoreCount.extraDebugUnlocked && addedScore > ScoreCount.debugEntityScore[0])
        {

            // The debug record updates only the static array; nothing is copied to highScoreList
            // or saved.
            ScoreCount.debugEntityScore[0] = addedScore;
            ScoreCount.debugEntityScore[1] = plNum;

            if (faPlayerHealthMultiplier == 1)
            {
                ScoreCount.debugEntityScore[2] = 1;
            }

            if (faPlayerHealthMultiplier == 2.5f)
            {
                ScoreCount.debugEntityScore[2] = 2;
            }

            if (faPlayerHealthMultiplier == 5)
            {
                ScoreCount.debugEntityScore[2] = 5;
            }

            ScoreCount.debugEntityScore[3] = faPowerUp;

            if (faMegaPlayerMultiplier == 1)
            {
                ScoreCount.debugEntityScore[4] = 0;
            }

            if (faMegaPlayerMultiplier == 1.25f)
            {
                ScoreCount.debugEntityScore[4] = 1;
            }

            if (faMegaPlayerMultiplier == 2.5f)
            {
                ScoreCount.debugEntityScore[4] = 2;
            }

            ScoreCount.debugEntityScore[5] = (int)faPlayerDarkEnergyMultiplier;
            ScoreCount.debugEntityScore[6] = faSize;
            ScoreCount.debugEntityScore[7] = faClass;
            ScoreCount.debugEntityScore[8] = 4;
            ScoreCount.debugEntityScore[9] = (int)faShieldMultiplier;
        }
    }
    #region Drops
    /// <summary>
    /// Spawns the prefab for item codes 1 to 30 at the cached ship position. Codes 1 to 10 are
    /// items, 11 to 24 weapon pickups and 25 to 30 score bonuses; 0 or any code outside 1 to 30
    /// spawns nothing.
    /// </summary>
    private void MakeDrop(int dropItem)
    {
        if (dropItem == 1)
        {
            GameObject newHealthOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemHealth"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 2)
        {
            GameObject newEnergyOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemEnergy"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 3)
        {
            GameObject newSuperHealthOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemSuperHealth"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 4)
        {
            int lifeTest;
            // Range(1, 3) returns 1 or 2, so a code-4 life appears only half the time it is
            // rolled.
            lifeTest = Random.Range(1, 3);
            if (lifeTest == 2)
            {
                GameObject newLifeOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemLife"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
            }
        }

        if (dropItem == 5)
        {
            GameObject newDarkEnergyOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemDarkEnergy"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 6)
        {
            GameObject newForceShieldOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemForceShield"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 7)
        {
            GameObject newMegaShieldOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemMegaShield"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 8)
        {
            GameObject newPhaseShieldOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemPhaseShield"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 9)
        {
            GameObject newAbsorberOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemAbsorber"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 10)
        {
            GameObject newFleetOne = Instantiate(Resources.Load("Prefabs/2D/Items/itemFleet"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }
        if (dropItem == 11)
        {
            GameObject newWeaponShortRange = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShortRange"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 12)
        {
            GameObject newWeaponAcute = Instantiate(Resources.Load("Prefabs/2D/Items/weaponAcute"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 13)
        {
            GameObject newWeaponShards = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShards"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 14)
        {
            GameObject newWeaponflames = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFlames"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 15)
        {
            GameObject newWeaponGamma = Instantiate(Resources.Load("Prefabs/2D/Items/weaponGamma"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 16)
        {
            GameObject newWeaponBlackhole = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBlackHole"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 17)
        {
            GameObject newWeaponXenon = Instantiate(Resources.Load("Prefabs/2D/Items/weaponXenon"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 18)
        {
            GameObject newWeaponHoming = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHoming"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 19)
        {
            GameObject newWeaponHydro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHydro"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 20)
        {
            GameObject newWeaponMicro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponMicro"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 21)
        {
            GameObject newWeaponHyper = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHyper"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 22)
        {
            GameObject newWeaponKamik = Instantiate(Resources.Load("Prefabs/2D/Items/weaponKamik"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 23)
        {
            GameObject newWeaponBursts = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBursts"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 24)
        {
            GameObject newWeaponFusion = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFusion"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 25)
        {
            GameObject newScoreBonus500 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus500"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 26)
        {
            GameObject newScoreBonus5000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus5000"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 27)
        {
            GameObject newScoreBonus10000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus10000"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 28)
        {
            GameObject newScoreBonus25000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus25000"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 29)
        {
            GameObject newScoreBonus50000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus50000"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 30)
        {
            GameObject newScoreBonus100000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus100000"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
        }
    }
    #endregion

    #region Impacts
    /// <summary>
    /// Deals one point of laser damage under weapon code 1 and destroys the laser's parent object.
    /// After the decrement the ship dies when exactly 1 is left: health 3 drops to 2 and survives,
    /// health 2 drops to 1 and dies, and health 1 dies with no decrement.
    /// </summary>
    private void StruckByBasicLaser(Collider other)
    {
        faPowerUp = 1;

        // The parent is destroyed rather than the collider. Unity defers the removal, so the
        // player-tag scoring later in OnTriggerEnter can still read other.
        Destroy(other.transform.parent.gameObject);

        // Multipliers are refreshed from this laser's hierarchy before any kill score uses them.
        ssEstablishBonusMultipliers(other);

        if (faCyloHealth > 1)
        {
            faCyloHealth--;
        }

        if (faCyloHealth == 1)
        {
            faCyloHealth = 0;
            faScoreMultiplier = 1f;
            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
            RuleofDeath();
        }
    }

    /// <summary>
    /// Same one-point rule and code 1 as the basic laser, so statistics do not separate the two;
    /// the projectile is left in the scene.
    /// </summary>
    private void StruckByShortRangeLaser(Collider other)
    {
        faPowerUp = 1;

        ssEstablishBonusMultipliers(other);


        if (faCyloHealth > 1)
        {
            faCyloHealth--;
        }

        if (faCyloHealth == 1)
        {
            faCyloHealth = 0;
            faScoreMultiplier = 1f;
            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
            RuleofDeath();
        }
    }
    #endregion

    #region Secondaries
    /// <summary>
    /// Spawns four copies of the player's secondary prefab at the ship, rotated about z by 45, 135,
    /// 225 and 315 degrees, one per diagonal. Each assignment overwrites playerXenonSecondary, so
    /// it keeps only the last copy. A number other than 1 to 4 spawns nothing.
    /// </summary>
    private void CreateSecondaryProjectiles(int plNum)
    {
        if (plNum == 1)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
        }

        if (plNum == 2)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
        }

        if (plNum == 3)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
        }

        if (plNum == 4)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
        }
    }
    #endregion

    #region FourStruckinChina
    /// <summary>
    /// Takes an index into this ship's child Transforms and fetches the array again, so the index
    /// must point at the same child as in the caller's scan. A child sitting exactly on the cached
    /// ship position on all three axes deals 70 damage; any other child is stepped toward the ship
    /// in XY.
    /// </summary>
    private void StruckByHomingLaser(int homingChild)
    {

        Transform[] allChildCore = GetComponentsInChildren<Transform>();

        //Check if the Coordinates equal and add as needed
        if (allChildCore[homingChild].gameObject.transform.position.x == faCyloCollisionXpos)
        {
            if (allChildCore[homingChild].gameObject.transform.position.y == faCyloCollisionYpos)
            {
                if (allChildCore[homingChild].gameObject.transform.position.z == faCyloCollisionZpos)
                {
                    // Threshold 70: health 100 drops to 30 and dies, since 30 is 70 or less, and
                    // health 150 drops to 80 and survives.
                    if (faCyloHealth > 70)
                    {
                        faCyloHealth -= 70;
                    }

                    if (faCyloHealth <= 70)
                    {
                        faCyloHealth = 0;

                        faScoreMultiplier = 1.75f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

            }
        }

        //Else move the homing piece towards the ship
        if (allChildCore[homingChild].gameObject.transform.position.x != faCyloCollisionXpos || allChildCore[homingChild].gameObject.transform.position.y != faCyloCollisionYpos)
        {
            // MoveTowards moves each axis at most 6 * deltaTime and never past the target; with
            // deltaTime at 0.02 that is 0.12 units. The step happens once per call, from
            // OnTriggerEnter, and z keeps its value.
            float moveToXpos = allChildCore[homingChild].gameObject.transform.position.x;
            float moveToYpos = allChildCore[homingChild].gameObject.transform.position.y;

            {
                moveToXpos = Mathf.MoveTowards(moveToXpos, faCyloCollisionXpos, 6f * Time.deltaTime);
                moveToYpos = Mathf.MoveTowards(moveToYpos, faCyloCollisionYpos, 6f * Time.deltaTime);
                allChildCore[homingChild].position = new Vector3(moveToXpos, moveToYpos, allChildCore[homingChild].position.z);
            }
        }
    }
    #endregion

    #region ExplosionFXCalls
    private void DeathExplosionParticlesMega()
    {
        // Spawns one debris particle at the cached position; RuleofDeath calls this 5 times for
        // Mega ships and 10 for Cylo ships.
        explosionParticleShip = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
    }
    #endregion

    #region Particles
    //Emits Particles from the Ship
    private void EmitParticles()
    {
        // The particle count grows as the ship loses health: the size/class value at index 3 minus
        // current health. For example, 10 - 4 gives 6 particles per call. When current health is
        // at or above that value the count is zero or negative, and the loop emits nothing.
        int emit = ScoreCount.esHealth[faSize, faClass, 3] - (faCyloHealth);
        // Each pass spawns one prefab from the class's palette. Random.Range(0, 4) excludes its
        // upper bound, so each of the four colours has a one in four chance. A faClass outside 0
        // to 14 spawns nothing, and a count of 0 or less skips the loop.
        for (int i = 0; i < emit; i++)
        {
            // Each class has its own palette; the numbers come from ssEstablishRank, so Brown is 2
            // and RedYel 3.
            if (faClass == 0)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);
                if(colorDecided == 0)
                {
                    GameObject newParticleDark = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDark"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleDarkRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleDarkGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGlass"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 1)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);
                if(colorDecided == 0)
                {
                    GameObject newParticleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleViolet = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            // RedYel (3) is tested before Brown (2); only one class can match, so the order of
            // these blocks has no effect.
            if (faClass == 3)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);

                if(colorDecided == 0)
                {
                    GameObject newParticleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleTeal"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (faClass == 2)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);

                if(colorDecided == 0)
                {
                    GameObject newParticleBrown = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBrown"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 4)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);

                if(colorDecided == 0)
                {
                    GameObject newParticleWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    // Several paths carry numbered suffixes, and each one is loaded with
                    // Resources.Load once per particle.
                    GameObject newParticleGrey = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_3"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 5)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);

                if(colorDecided == 0)
                {
                    GameObject newParticleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_4"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 6)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);

                if(colorDecided == 0)
                {
                    GameObject newParticleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_5"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 7)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);

                if(colorDecided == 0)
                {
                    GameObject newParticleViolet = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 8)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);
                if(colorDecided == 0)
                {
                    GameObject newParticleDarkGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGreen"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 9)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);
                if(colorDecided == 0)
                {
                    GameObject newParticleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleDarkRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed_2"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleGlassDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassDarkBlue_2"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 10)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);
                if(colorDecided == 0)
                {
                    GameObject newParticleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_4"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleGlassCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassCyan_6"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 11)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);

                if(colorDecided == 0)
                {
                    GameObject newParticleDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 12)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);

                if(colorDecided == 0)
                {
                    GameObject newParticleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_2"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (faClass == 13)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 4);
                if(colorDecided == 0)
                {
                    GameObject newParticleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_5"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            // Silver draws from five colours: Range(0, 5) returns 0 to 4, so each has a one in
            // five chance.
            if (faClass == 14)
            {
                //Emit a color randomized particle
                int colorDecided = Random.Range(0, 5);

                if(colorDecided == 0)
                {
                    GameObject newParticleWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 1)
                {
                    GameObject newParticleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 2)
                {
                    GameObject newParticleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_8"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 3)
                {
                    GameObject newParticleGrey1 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if(colorDecided == 4)
                {
                    GameObject newParticleGrey2 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_2"), new Vector3(faCyloCollisionXpos, faCyloCollisionYpos, faCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }


        }
    }
    #endregion
}
