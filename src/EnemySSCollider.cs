/*
 * Runs one enemy ship's hit handling, scoring and death inside a Unity scene. Start reads the
 * parent's tag as a size index and the object's own tag as a class index. Those two indexes select
 * the ship's health, base score, drop rows and statistics slots in ScoreCount's shared static
 * tables. OnTriggerEnter matches each contact by its parent's tag or instance name, subtracts that
 * weapon's damage and records a weapon code. A lethal hit sets the kill multiplier and calls
 * RuleofDeath, which spawns effects and drops, counts statistics and destroys the hierarchy.
 * Contacts tagged as a player then add score through AddScore, which can also replace the stored
 * best single-kill record.
 */
using UnityEngine;

/// <summary>
/// The component must sit at least two levels deep: ssEstablishRank reads transform.parent's tag,
/// and RuleofDeath destroys transform.parent.parent as well as the parent and this object.
/// </summary>
public class EnemySSCollider : MonoBehaviour {

    /// <summary>
    /// Current hit points. The 1 here is replaced in ssEstablishRank by the table value for this
    /// size and class. Every kill branch sets it to 0, and OnTriggerEnter returns at once while it
    /// is 0 or less.
    /// </summary>
    private int ssHealth = 1;

    /// <summary>
    /// Player-side score factors, filled in by ssEstablishBonusMultipliers from marker tags on the
    /// player's children. Each stays at 1 until a matching marker is found, and AddScore multiplies
    /// all of them together with the base score.
    /// </summary>
    private float ssPlayerHealthMultiplier = 1f;
    private float ssPlayerDarkEnergyMultiplier = 1f;
    /// <summary>
    /// Becomes 6 only when ssEstablishShield's roll succeeds, so a shielded ship is worth six times
    /// the points. EntityScore stores it as an int, 1 or 6.
    /// </summary>
    private float ssShieldMultiplier = 1f;
    private float ssMegaPlayerMultiplier = 1f;

    //The float variables below are the positions of the SS as it changes for hit function and timing
    public float ssCollisionXpos;
    /// <summary>
    /// These cached coordinates are set in Start and refreshed in Update. Every spawn, drop and
    /// homing check in this class reads these fields instead of the live transform, so during a
    /// trigger they hold the position from the last Update.
    /// </summary>
    public float ssCollisionYpos;
    public float ssCollisionZpos;

    /// <summary>
    /// Holds only the most recently spawned explosion, whether hot or frost. Each spawn overwrites
    /// it, and this class never reads it back.
    /// </summary>
    GameObject largeExplosionHot;

    //Player Distance, en force shield, and player xenon secondary
    public float ssCollisionPlayerDistance;
    /// <summary>
    /// The truncated whole-number distance to the player. The nova branches use it for their damage
    /// falloff, so 7.9 counts as 7.
    /// </summary>
    public int ssCollisionPlayerDistanceInt;
    /// <summary>
    /// Random roll made once in ssEstablishShield. Only the exact value 6 grants a shield.
    /// </summary>
    int generateShield;
    /// <summary>
    /// Shield object spawned as a child of this ship, so it follows the ship and goes with it when
    /// the ship's hierarchy is destroyed.
    /// </summary>
    GameObject forceShield;
    /// <summary>
    /// Keeps only the last of the four projectiles spawned by each CreateSecondaryProjectiles call.
    /// </summary>
    GameObject playerXenonSecondary;


    /// <summary>
    /// Base points from ScoreCount.esScore for this size and class. AddScore scales them by the
    /// multipliers.
    /// </summary>
    int ssAddScore;
    /// <summary>
    /// Set only by a killing branch, from 1 for lasers up to 5 for a black hole. Until then it
    /// keeps the float default of 0, so a player contact that does not kill credits 0 points.
    /// </summary>
    float ssScoreMultiplier;

    /// <summary>
    /// Code of the last weapon that struck: 1 basic or short-range laser, 2 acute, 3 shard, 4
    /// flames, 5 gamma, 6 black hole, 7 xenonOne, 8 xenonTwo, 9 homing, hydroFor or homingFiv, 11
    /// hydroOne or hydroBlob, 12 micronova, 13 hyperNova, 14 hyperGlow, 15 kamikNova, 16 kamikGlow,
    /// 17 bursts, 18 fusion. No branch here sets 10.
    /// </summary>
    int ssPowerUp;

    /// <summary>
    /// Class index 0 to 14, taken from this object's own tag. It defaults to 0 when no tag matches.
    /// </summary>
    int ssClass;
    /// <summary>
    /// Size index: 0 Small, 1 Mega, 2 Cylo, taken from the parent's tag. It also defaults to 0 when
    /// nothing matches.
    /// </summary>
    int ssSize;

    //Particles
    GameObject explosionParticleShip;

    /// <summary>
    /// Countdown in seconds to the next idle particle burst in Update. It is reset to 3 after each
    /// burst.
    /// </summary>
    float nextParticlePeriod;

    //Item drops
    //Dropped Item
    bool itemDrop;
    /// <summary>
    /// Guards that let each of the three item columns of the chosen drop row spawn at most once for
    /// this component. Nothing in this class clears them.
    /// </summary>
    bool itemDropOne;
    bool itemDropTwo;
    bool itemDropThr;

    /// <summary>
    /// Seven candidate drop rows copied from ScoreCount.shipDrops. Columns 0 to 2 hold item codes
    /// for MakeDrop. Column 3 holds the weight that decides whether the chosen row drops at all.
    /// </summary>
    int[,] ssDrops = new int[7, 4];



    // Use this for initialization
    void Start () {

        //Storing positions Transform X, Y, and Z position to variables
        ssCollisionXpos = transform.position.x;
        ssCollisionYpos = transform.position.y;
        ssCollisionZpos = transform.position.z;

        //Establish Rank + EnemyID
        ssEstablishRank();

        // The drop copy, the shield roll and the seen flag all index by ssSize and ssClass, so
        // they must come after ssEstablishRank. The shield also uses the coordinates cached just
        // above, so it appears on the ship.
        ssEstablishDrops();

        ssEstablishShield();

        //Flagging 1 in seen statistics
        ScoreCount.colonyStatisticsSeen[ssSize, ssClass, 0] = 1;
    }

    /// <summary>
    /// Maps tags to indexes with independent ifs, so an unmatched tag leaves the default 0, meaning
    /// Small or class 0. The numbering does not follow tag order: Brown is 2 and RedYel is 3. The
    /// particle sets in EmitParticles use the same numbers. Reading transform.parent.tag needs a
    /// parent.
    /// </summary>
    void ssEstablishRank()
    {
        //size tags
        if (transform.parent.tag == "Small")
        {
            ssSize = 0;
        }

        if (transform.parent.tag == "Mega")
        {
            ssSize = 1;
        }

        if (transform.parent.tag == "Cylo")
        {
            ssSize = 2;
        }

        //class tags
        if (tag == "Dark")
        {
            ssClass = 0;
        }

        if (tag == "Blue")
        {
            ssClass = 1;
        }

        if (tag == "RedYel")
        {
            ssClass = 3;
        }

        if (tag == "Brown")
        {
            ssClass = 2;
        }

        if (tag == "White")
        {
            ssClass = 4;
        }

        if (tag == "Yellow")
        {
            ssClass = 5;
        }

        if (tag == "Icicle")
        {
            ssClass = 6;
        }

        if (tag == "Xenon")
        {
            ssClass = 7;
        }

        if (tag == "Hydro")
        {
            ssClass = 8;
        }

        if (tag == "Micro")
        {
            ssClass = 9;
        }

        if (tag == "Hyper")
        {
            ssClass = 10;
        }

        if (tag == "Kamik")
        {
            ssClass = 11;
        }

        if (tag == "YelRed")
        {
            ssClass = 12;
        }

        if (tag == "Fusion")
        {
            ssClass = 13;
        }

        if (tag == "Silver")
        {
            ssClass = 14;
        }

        // Both values come from the shared tables at [size, class, 0]. EmitParticles later
        // compares current health against the same esHealth entry to count the damage taken.
        ssAddScore = ScoreCount.esScore[ssSize, ssClass, 0];
        ssHealth = ScoreCount.esHealth[ssSize, ssClass, 0];


        // The first idle particle burst falls due 3 seconds after spawn.
        nextParticlePeriod = 3;
    }

    // Update is called once per frame
    void Update () {

        //Storing positions Transform X, Y, and Z position to variables each frame
        ssCollisionXpos = transform.position.x;
        // Refreshed every frame so trigger handlers and spawns use a position at most one frame
        // old.
        ssCollisionYpos = transform.position.y;
        ssCollisionZpos = transform.position.z;


        //Player Distance and Normal & Dark Energy
        ssCollisionPlayerDistance = Mathf.Sqrt(Mathf.Pow((ssCollisionXpos - PlayerControl.playerXpos), 2) + Mathf.Pow((ssCollisionYpos - PlayerControl.playerYpos), 2));
        ssCollisionPlayerDistanceInt = (int)ssCollisionPlayerDistance;

        //Emitting Particles
        nextParticlePeriod -= Time.deltaTime;


        // Bursts only for ships whose table health exceeds 2. For other ships the timer is never
        // reset and keeps falling below 0, and the health test fails on every frame. The burst
        // size grows with damage taken, so an undamaged ship emits nothing.
        if (nextParticlePeriod <= 0)
        {
            if (ScoreCount.esHealth[ssSize, ssClass, 0] > 2)
            {
                EmitParticles();
                nextParticlePeriod = 3;
            }
        }
    }

    //Collision of En Laser & Ship Edge Collider
    void OnTriggerEnter(Collider other)
    {
        // A ship already killed waits for the destroy at the end of the frame; a later hit in
        // the same frame must not run the death or the score again.
        if (ssHealth <= 0)
        {
            return;
        }
        //Conditions Laser Strike
        if (other.transform.parent != null)
        {
                // Weapon checks are independent ifs, not else-ifs. They key on the projectile
                // parent's tag and, for lasers, on its exact instance name. Unity appends (Clone)
                // to instantiated names, so renaming a laser prefab stops it from matching. All
                // sixteen basic laser names here route to StruckByBasicLaser.
                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)")
                {
                    // EmitParticles runs before the damage is applied, so the burst reflects only
                    // hits already taken. The first hit on a fresh ship emits nothing here.
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP1(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP2(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP3(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP4(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP1(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP2(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP3(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP4(Clone)")
                {
                    EmitParticles();
                    StruckByBasicLaser(other);
                }

                // The eight short-range names route to StruckByShortRangeLaser. It applies the
                // same one-point damage but does not destroy the projectile.
                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)")
                {
                    EmitParticles();
                    StruckByShortRangeLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)")
                {
                    EmitParticles();
                    StruckByShortRangeLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)")
                {
                    EmitParticles();
                    StruckByShortRangeLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)")
                {
                    EmitParticles();
                    StruckByShortRangeLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP1(Clone)")
                {
                    EmitParticles();
                    StruckByShortRangeLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP2(Clone)")
                {
                    EmitParticles();
                    StruckByShortRangeLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP3(Clone)")
                {
                    EmitParticles();
                    StruckByShortRangeLaser(other);
                }

                if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP4(Clone)")
                {
                    EmitParticles();
                    StruckByShortRangeLaser(other);
                }


                // The fixed-damage branches below share one pattern: subtract the damage only when
                // health exceeds it, then kill if the rest is at or below that same figure.
                // Example for acute (3): health 7 drops to 4 and survives, health 6 drops to 3 and
                // is killed, and health 2 is killed without subtracting. The other.tag != "enemy"
                // test skips contacts whose own collider is tagged enemy.
                if (other.transform.parent.gameObject.tag == "acute" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 2;

                    // Among the special weapons, only acute refreshes the bonus multipliers here.
                    // The others score with whatever values an earlier scan left, or with the
                    // defaults of 1.
                    ssEstablishBonusMultipliers(other);

                    if (ssHealth > 3)
                    {
                        ssHealth -= 3;
                    }

                    if (ssHealth <= 3)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 1.25f;

                        // Many kill branches spawn an explosion here, and RuleofDeath adds its own
                        // hot explosion, so a kill can show two at the same spot.
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;

                        RuleofDeath();
                    }
                }

                // Shard deals 4 damage with multiplier 1.5 and uses the frost explosion. It
                // destroys only the colliding object, not its parent.
                if (other.transform.parent.gameObject.tag == "shard" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 3;

                    Destroy(other.gameObject);

                    if (ssHealth > 4)
                    {
                        ssHealth -= 4;
                    }

                    if (ssHealth <= 4)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 1.5f;

                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // Flames deal 4 damage with multiplier 1.5. The projectile is not destroyed here.
                if (other.transform.parent.gameObject.tag == "flames" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 4;


                    if (ssHealth > 4)
                    {
                        ssHealth -= 4;
                    }

                    if (ssHealth <= 4)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 1.5f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // Gamma subtracts 1000 and kills anything left at or below 1000, so any ship with
                // 2000 health or less dies in one hit. Example: 2000 drops to 1000 and is killed,
                // while 2001 drops to 1001 and survives. Multiplier 3.
                if (other.transform.parent.gameObject.tag == "gamma" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 5;


                    if (ssHealth > 1000)
                    {
                        ssHealth -= 1000;
                    }

                    if (ssHealth <= 1000)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 3f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // A black hole kills outright with no damage check and, unlike most weapons, no
                // enemy-tag filter. It gives the highest kill multiplier, 5.
                if (other.transform.parent.gameObject.tag == "blackHole")
                {
                    ssPowerUp = 6;
                    EmitParticles();

                    ssHealth = 0;
                    ssScoreMultiplier = 5f;

                    largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;

                    RuleofDeath();
                }

                // The contact's own tag names the owning player, and that tag picks the prefab set
                // for the four secondary projectiles. They spawn before the primary is destroyed
                // and before the damage, so they appear even on the killing hit. Damage 2,
                // multiplier 2.
                if (other.transform.parent.gameObject.tag == "xenonOne" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 7;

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


                    // Removes only the collider's own object, as the shard branch does.
                    Destroy(other.gameObject);

                    if (ssHealth > 2)
                    {
                        ssHealth -= 2;
                    }

                    if (ssHealth <= 2)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 2f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // xenonTwo deals 1 damage and kills at 1 or less, so a hit on a ship with 2 health
                // or less is lethal. Codes 7 and 8 share one statistics column in RuleofDeath.
                // Multiplier 1.5.
                if (other.transform.parent.gameObject.tag == "xenonTwo" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 8;
                    Destroy(other.gameObject);

                    if (ssHealth > 1)
                    {
                        ssHealth -= 1;
                    }

                    if (ssHealth <= 1)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 1.5f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // Homing deals 3 damage with multiplier 1.75. It records code 9, which hydroFor
                // and homingFiv also use, so all three count in the same statistics column.
                if (other.transform.parent.gameObject.tag == "homing" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 9;

                    Destroy(other.gameObject);

                    if (ssHealth > 3)
                    {
                        ssHealth -= 3;
                    }

                    if (ssHealth <= 3)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 1.75f;

                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // hydroOne and hydroBlob both record code 11 and deal 1 damage with the same kill
                // test. Only the kill multiplier differs: 1.75 here and 2.5 for the blob.
                if (other.transform.parent.gameObject.tag == "hydroOne" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 11;
                    Destroy(other.gameObject);

                    if (ssHealth > 1)
                    {
                        ssHealth -= 1;
                    }

                    if (ssHealth <= 1)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 1.75f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }



                if (other.transform.parent.gameObject.tag == "hydroBlob" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 11;
                    Destroy(other.gameObject);

                    if (ssHealth > 1)
                    {
                        ssHealth -= 1;
                    }

                    if (ssHealth <= 1)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 2.5f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                if (other.transform.parent.gameObject.tag == "hydroTwo")

                {

                }

                // hydroThr spawns a frost explosion 0.35 below the ship and a homing projectile.
                // It parents the projectile to this ship so it joins this ship's children. Then
                // every child tagged hydroFor is passed by index to StruckByHomingLaser.
                if (other.transform.parent.gameObject.tag == "hydroThr")

                {
                    largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(ssCollisionXpos, ssCollisionYpos - 0.35f, ssCollisionZpos), Quaternion.identity) as GameObject;

                    GameObject homing;

                    // The spawn point is ScoreCount's player one position shifted 0.35 along X,
                    // whichever player owns the contact.
                    homing = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingLaserPlayerOne"), new Vector3(ScoreCount.PlayerOneXpos + 0.35f, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
                    homing.transform.parent = transform;

                    // GetComponentsInChildren includes this object's own transform at index 0 and
                    // leaves out inactive children by default. StruckByHomingLaser rebuilds the
                    // same array within this call, so the index stays aligned.
                    Transform[] children = GetComponentsInChildren<Transform>();

                    for (int i = 0; i < children.Length; i++)
                    {
                        if (children[i].gameObject.tag == "hydroFor")
                        {

                            StruckByHomingLaser(i);
                        }
                    }
                }


                // Applies 70 damage once for each child tagged hydroFor, using the usual kill
                // test, and the break stops the scan after a kill so RuleofDeath runs once.
                // Example: health 200 with two such children drops to 130, then to 60, which is
                // killed. This branch emits no particles.
                if (other.transform.parent.gameObject.tag == "hydroFor")

                {


                    ssPowerUp = 9;

                        Transform[] children = GetComponentsInChildren<Transform>();

                        for (int i = 0; i < children.Length; i++)
                        {
                            if (children[i].gameObject.tag == "hydroFor")
                            {
                                if (ssHealth > 70)
                                {
                                    ssHealth -= 70;
                                }

                                if (ssHealth <= 70)
                                {
                                    ssHealth = 0;
                                    ssScoreMultiplier = 1.75f;

                                    largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                                    RuleofDeath();
                                    break;

                                }
                            }
                        }
                }

                // Uses the same 70-point rule as hydroFor, applied once per contact and without
                // the enemy-tag filter.
                if (other.transform.parent.gameObject.tag == "homingFiv")
                {
                    EmitParticles();
                    ssPowerUp = 9;



                    if (ssHealth > 70)
                    {
                        ssHealth -= 70;
                    }

                    if (ssHealth <= 70)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 1.75f;

                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // The distance is the ship's distance to the player position read in Update, not
                // to the blast itself. Example: at distance 7 the damage is (20 - 7) * 100 / 20 =
                // 65 with integer division. Unlike the fixed-damage weapons, the kill test is 1,
                // so the ship survives while more than 1 health remains.
                if (other.transform.parent.gameObject.tag == "micronova" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 12;

                    // Damage falls off linearly from 100 at d = 0 to 0 at d = 20, and is never
                    // negative. The kill check below still fires whenever health is 1 or less.
                    if (ssHealth > 1)
                    {
                        ssHealth -= Mathf.Max(0, (20 - ssCollisionPlayerDistanceInt) * 100 / 20);
                    }

                    if (ssHealth <= 1)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 1.75f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // Kill multiplier 3.5. Because the kill test is 1 or less, a ship 20 or more units
                // from the player takes no damage and is not killed unless its health is already
                // 1.
                if (other.transform.parent.gameObject.tag == "hyperNova" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 13;

                    if (ssHealth > 1)
                    {
                        // The same falloff as micronova, scaled by 200: 200 damage at d =
                        // 0, 100 at d = 10 and none from d = 20 on.
                        ssHealth -= Mathf.Max(0, (20 - ssCollisionPlayerDistanceInt) * 200 / 20);
                    }

                    if (ssHealth <= 1)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 3.5f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // Fixed 30 damage with the usual rule: health 45 falls to 15 and is killed, while
                // 61 falls to 31 and survives. Multiplier 2.75, and code 14 shares a statistics
                // column with hyperNova.
                if (other.transform.parent.gameObject.tag == "hyperGlow" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 14;

                    if (ssHealth > 30)
                    {
                        ssHealth -= 30;
                    }

                    if (ssHealth <= 30)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 2.75f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // Kill multiplier 5, the highest next to the black hole. Example: at distance 4
                // the damage is (20 - 4) * 500 / 20 = 400.
                if (other.transform.parent.gameObject.tag == "kamikNova" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 15;

                    if (ssHealth > 1)
                    {
                        // The same falloff as micronova, scaled by 500. kamikNova (15) and kamikGlow
                        // (16) share statistics column 11.
                        ssHealth -= Mathf.Max(0, (20 - ssCollisionPlayerDistanceInt) * 500 / 20);
                    }

                    if (ssHealth <= 1)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 5f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // Fixed 75 damage with the usual rule, multiplier 3.5. Health 150 falls to 75 and
                // is killed.
                if (other.transform.parent.gameObject.tag == "kamikGlow" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 16;

                    if (ssHealth > 75)
                    {
                        ssHealth -= 75;
                    }

                    if (ssHealth <= 75)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 3.5f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // Bursts deal 4 damage with multiplier 1.5 and record code 17.
                if (other.transform.parent.gameObject.tag == "bursts" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 17;

                    if (ssHealth > 4)
                    {
                        ssHealth -= 4;
                    }

                    if (ssHealth <= 4)
                    {
                        ssHealth = 0;
                        ssScoreMultiplier = 1.5f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                }

                // Fusion deals no damage, so it never kills here. It records code 18 and
                // increments campaign power-up column 13 whatever mode is active. RuleofDeath maps
                // no column for code 18.
                if (other.transform.parent.gameObject.tag == "fusion" && other.tag != "enemy")
                {
                    EmitParticles();
                    ssPowerUp = 18;

                    // This counter rises on every fusion contact, not once per kill.
                    ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 13]++;
                }
        }

        //AddScore
        if (other.tag == "playerOne")
        {
            // Player-tagged contacts are scored after any weapon branch above in the same call. So
            // a lethal hit has already set ssScoreMultiplier, and the kill is scored here. A
            // non-lethal contact adds 0 because the multiplier is still 0. The multipliers are
            // re-read from this contact's parent first.
            ssEstablishBonusMultipliers(other);
            AddScore(1);
        }

        if (other.tag == "playerTwo")
        {
            ssEstablishBonusMultipliers(other);
            AddScore(2);
        }

        if (other.tag == "playerThr")
        {
            ssEstablishBonusMultipliers(other);
            AddScore(3);
        }

        if (other.tag == "playerFor")
        {
            ssEstablishBonusMultipliers(other);
            AddScore(4);
        }
    }

    /// <summary>
    /// Scans every transform under the contact's parent, including the parent itself, and sets each
    /// factor from marker tags. When several markers of one kind are present, the last one in
    /// hierarchy order wins. Example: playerLowHealth plus playerMega give health 2.5 and mega
    /// 1.25. The values persist on the component, so a scan that finds no marker keeps the earlier
    /// value.
    /// </summary>
    void ssEstablishBonusMultipliers(Collider other)
    {
        Transform[] children = other.transform.parent.GetComponentsInChildren<Transform>();

        if (other.transform.parent.gameObject.tag != "hyperGlow" || other.transform.parent.gameObject.tag != "hydroThr"
               || other.transform.parent.gameObject.tag != "hydroFor" || other.transform.parent.gameObject.tag != "homingFiv"
               || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)")
        {


            for (int i = 0; i < children.Length; i++)
            {
                if (children[i].gameObject.tag == "playerDarkEnergy")
                {
                    ssPlayerDarkEnergyMultiplier = 5f;
                }

                if (children[i].gameObject.tag == "playerNormalEnergy")
                {
                    ssPlayerDarkEnergyMultiplier = 1f;
                }

                if (children[i].gameObject.tag == "playerNormalHealth")
                {
                    ssPlayerHealthMultiplier = 1f;
                }

                if (children[i].gameObject.tag == "playerLowHealth")
                {
                    ssPlayerHealthMultiplier = 2.5f;
                }

                if (children[i].gameObject.tag == "playerVLowHealth")
                {
                    ssPlayerHealthMultiplier = 5f;
                }

                if (children[i].gameObject.tag == "playerSmall")
                {
                    ssMegaPlayerMultiplier = 1f;
                }

                if (children[i].gameObject.tag == "playerMega")
                {
                    ssMegaPlayerMultiplier = 1.25f;
                }

                if (children[i].gameObject.tag == "playerCylo")
                {
                    ssMegaPlayerMultiplier = 2.5f;
                }
            }
        }

        if (other.transform.parent.gameObject.tag == "hyperGlow")
        {
            for (int i = 0; i < children.Length; i++)
            {
                if (children[i].gameObject.tag == "playerDarkEnergy")
                {
                    ssPlayerDarkEnergyMultiplier = 5f;
                }

                if (children[i].gameObject.tag == "playerNormalEnergy")
                {
                    ssPlayerDarkEnergyMultiplier = 1f;
                }

                if (children[i].gameObject.tag == "playerNormalHealth")
                {
                    ssPlayerHealthMultiplier = 1f;
                }

                if (children[i].gameObject.tag == "playerLowHealth")
                {
                    ssPlayerHealthMultiplier = 2.5f;
                }

                if (children[i].gameObject.tag == "playerVLowHealth")
                {
                    ssPlayerHealthMultiplier = 5f;
                }

                if (children[i].gameObject.tag == "playerSmall")
                {
                    ssMegaPlayerMultiplier = 1f;
                }

                if (children[i].gameObject.tag == "playerMega")
                {
                    ssMegaPlayerMultiplier = 1.25f;
                }

                if (children[i].gameObject.tag == "playerCylo")
                {
                    ssMegaPlayerMultiplier = 2.5f;
                }
            }
        }
    }

    /// <summary>
    /// Copies this ship's 7 × 4 slice of int values from the shared five-dimensional table, so
    /// later changes to the shared table do not reach this ship. The table is indexed class first
    /// and size second, the reverse of the [size, class] order of the other ScoreCount tables.
    /// </summary>
    void ssEstablishDrops()
    {

        for (int i = 0; i < 7; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                ssDrops[i, j] = ScoreCount.shipDrops[ssClass, ssSize, 0, i, j];
            }
        }
    }

    /// <summary>
    /// Rolls one integer for the ship's size; Unity's int Random.Range excludes the upper bound. A
    /// shield is granted only on 6: 1 in 256 for Small, 1 in 512 for Mega and 1 in 2096 for Cylo. A
    /// winning Cylo gets the 6x score factor but no shield object, since only sizes 0 and 1 spawn
    /// one.
    /// </summary>
    void ssEstablishShield()
    {
        if (ssSize == 0)
        {
            generateShield = Random.Range(0, 256);
        }

        if (ssSize == 1)
        {
            generateShield = Random.Range(0, 512);
        }

        if (ssSize == 2)
        {
            generateShield = Random.Range(0, 2096);
        }

        if (generateShield == 6)
        {
            if (ssSize == 0)
            {
                forceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemySmallForceShield"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                forceShield.transform.parent = transform;
            }

            if (ssSize == 1)
            {
                forceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemyMegaForceShield"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                forceShield.transform.parent = transform;
            }

            // The factor applies to any ship whose roll came up 6, whether or not a shield object
            // was spawned.
            ssShieldMultiplier = 6f;
        }
    }

    /// <summary>
    /// Handles death: particle bursts, one drop roll, an explosion, extra debris by size,
    /// statistics for the active mode, then destruction of the grandparent, parent and self.
    /// Destroy is deferred, but OnTriggerEnter ignores hits once health is 0, so a second lethal
    /// hit in the same frame does not run this again.
    /// </summary>
    void RuleofDeath()
    {
        //Shimmering 
        if (ssSize == 0)
        {
            // Small ships get two EmitParticles calls per step, Mega one, and Cylo none from these
            // loops. ssHealth is already 0 here, so each call emits the full table health in
            // particles. Example: debugParticles 3 and table health 4 give a Small ship 3 × 2 × 4
            // = 24 particles.
            for (int i = 0; i < ScoreCount.debugParticles; i++)
            {
                EmitParticles();
                EmitParticles();
            }
        }

        //Shimmering Mega
        if (ssSize == 1)
        {
            for (int i = 0; i < ScoreCount.debugParticles; i++)
            {
                EmitParticles();
            }
        }

        // Picks one of the seven rows uniformly, 0 to 6. A weight of 0 means no drop. Otherwise
        // Random.Range(1, w) returns 1 to w-1, so the drop succeeds one time in w-1. Weight 2
        // always drops and weight 5 drops one time in four.
        int dropChance = Random.Range(0, 7);
        
        if (ssDrops[dropChance, 3] != 0)
        {
            int weightRand = Random.Range(1, ssDrops[dropChance, 3]);
            
            if (weightRand == 1)
            {
                // All three item columns of the chosen row are spawned. A code of 0, or any code
                // MakeDrop does not know, spawns nothing, so a row can drop fewer than three
                // items.
                for (int i = 0; i < 3; i++)
                {
                    if (i == 0 && !itemDropOne)
                    {
                        MakeDrop(ssDrops[dropChance, i]);
                        itemDropOne = true;
                    }

                    if (i == 1 && !itemDropTwo)
                    {
                        MakeDrop(ssDrops[dropChance, i]);
                        itemDropTwo = true;
                    }

                    if (i == 2 && !itemDropThr)
                    {
                        MakeDrop(ssDrops[dropChance, i]);
                        itemDropThr = true;
                    }
                }
            }
        }
        

        // Every death gets this hot explosion at the cached position, even when the killing branch
        // spawned a frost one.
        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;


        // Debris: 5 explosion particles for Mega, 10 for Cylo, none for Small.
        if (ssSize == 1)
        {
            for (int i = 0; i < 5; i++)
            {
                DeathExplosionParticlesMega();
            }
        }

        if (ssSize == 2)
        {
            for (int i = 0; i < 10; i++)
            {
                DeathExplosionParticlesMega();
            }
        }

        //Entity Based CampaignStatistics saving
        if (ScoreCount.colonyCampaignActive == true && ScoreCount.colonyWarfareActive == false)
        {
            // Counted only when the campaign flag alone is set. If both mode flags are set,
            // neither this block nor the warfare block runs. The seen flag is set again here,
            // although Start already set it.
            ScoreCount.colonyCampaignStatistics[ssSize, ssClass, 0]++;
            ScoreCount.colonyStatisticsSeen[ssSize, ssClass, 0] = 1;

            // ssPowerUp maps to columns as follows: 1 to 6 go to 0 to 5, 7 and 8 to 6, 9 to 7, 11
            // to 8, 12 to 9, 13 and 14 to 10, 15 and 16 to 11, 17 to 12. Code 18 adds nothing. The
            // same mapping is used for the warfare and debug tables below.
            if (ssPowerUp == 1)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 0]++;
            }

            if (ssPowerUp == 2)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 1]++;
            }

            if (ssPowerUp == 3)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 2]++;
            }

            if (ssPowerUp == 4)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 3]++;
            }

            if (ssPowerUp == 5)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 4]++;
            }

            if (ssPowerUp == 6)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 5]++;
            }

            if (ssPowerUp == 7)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 6]++;
            }

            if (ssPowerUp == 8)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 6]++;
            }

            if (ssPowerUp == 9)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 7]++;
            }

            //hyd
            if (ssPowerUp == 11)
            {
                // Code 11 covers both hydroOne and hydroBlob kills.
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 8]++;
            }

            if (ssPowerUp == 12)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 9]++;
            }

            if (ssPowerUp == 13)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 10]++;
            }

            if (ssPowerUp == 14)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 10]++;
            }

            if (ssPowerUp == 15)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 11]++;
            }

            if (ssPowerUp == 16)
            {
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 11]++;
            }

            //bursts
            if (ssPowerUp == 17)
            {
                // Bursts take the last mapped column, 12. Column 13 is filled only by the fusion
                // branch in OnTriggerEnter.
                ScoreCount.colonyCampaignEntityPowerUps[ssSize, ssClass, 0, 12]++;
            }
        }

        //Entity Based WarfareStatistics saving
        if (ScoreCount.colonyWarfareActive == true && ScoreCount.colonyCampaignActive == false)
        {
            // Warfare counts mirror the campaign ones with the same mapping, but the seen flag is
            // not touched here.
            ScoreCount.colonyWarfareStatistics[ssSize, ssClass, 0]++;

            if (ssPowerUp == 1)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 0]++;
            }

            if (ssPowerUp == 2)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 1]++;
            }

            if (ssPowerUp == 3)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 2]++;
            }

            if (ssPowerUp == 4)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 3]++;
            }

            if (ssPowerUp == 5)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 4]++;
            }

            if (ssPowerUp == 6)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 5]++;
            }

            if (ssPowerUp == 7)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 6]++;
            }

            if (ssPowerUp == 8)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 6]++;
            }

            if (ssPowerUp == 9)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 7]++;
            }

            //hyd
            if (ssPowerUp == 11)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 8]++;
            }

            if (ssPowerUp == 12)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 9]++;
            }

            if (ssPowerUp == 13)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 10]++;
            }

            if (ssPowerUp == 14)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 10]++;
            }

            if (ssPowerUp == 15)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 11]++;
            }

            if (ssPowerUp == 16)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 11]++;
            }

            //bursts
            if (ssPowerUp == 17)
            {
                ScoreCount.colonyWarfareEntityPowerUps[ssSize, ssClass, 0, 12]++;
            }
        }

        //Entity Based DebugStatistics saving
        if (ScoreCount.extraDebugUnlocked == true) 
        {
            // Debug counts do not depend on the mode flags, so in a campaign or warfare run with
            // debug unlocked a kill is counted twice, once in each table.
            ScoreCount.debugStatistics[ssSize, ssClass, 0]++;

            if (ssPowerUp == 1)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 0]++;
            }

            if (ssPowerUp == 2)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 1]++;
            }

            if (ssPowerUp == 3)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 2]++;
            }

            if (ssPowerUp == 4)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 3]++;
            }

            if (ssPowerUp == 5)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 4]++;
            }

            if (ssPowerUp == 6)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 5]++;
            }

            if (ssPowerUp == 7)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 6]++;
            }

            if (ssPowerUp == 8)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 6]++;
            }

            if (ssPowerUp == 9)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 7]++;
            }

            //hyd
            if (ssPowerUp == 11)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 8]++;
            }

            if (ssPowerUp == 12)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 9]++;
            }

            if (ssPowerUp == 13)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 10]++;
            }

            if (ssPowerUp == 14)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 10]++;
            }

            if (ssPowerUp == 15)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 11]++;
            }

            if (ssPowerUp == 16)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 11]++;
            }

            //bursts
            if (ssPowerUp == 17)
            {
                ScoreCount.debugEntityPowerUps[ssSize, ssClass, 0, 12]++;
            }
        }

        // Unity defers destruction to the end of the frame. So the rest of OnTriggerEnter,
        // including the player-tag scoring, still runs after these calls, and the health guard at
        // its top stops later contacts in the same frame.
        Destroy(transform.parent.transform.parent.gameObject);
        Destroy(transform.parent.gameObject);
        Destroy(gameObject);
        Destroy(gameObject);
    }

    //Adding Scores
    void AddScore(int plNum)
    {
        // The score is the base points times five factors, truncated toward zero by the int cast.
        // Example: base 100, kill multiplier 1.5, dark energy 5, low health 2.5, no shield 1 and
        // Mega 1.25 give 2343.75, credited as 2343. The same product goes to EntityScore. A plNum
        // outside 1 to 4 does nothing.
        if ( plNum == 1)
        {
            ScoreCount.PlayerOneScore += (int)((ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier) * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
            int scDebug = (int)((ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier) * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
            EntityScore((scDebug), plNum);
        }

        if (plNum == 2)
        {
            ScoreCount.PlayerTwoScore += (int)((ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier) * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
            int scDebug = (int)((ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier) * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
            EntityScore((scDebug), plNum);
        }

        if (plNum == 3)
        {
            ScoreCount.PlayerThrScore += (int)((ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier) * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
            int scDebug = (int)((ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier) * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
            EntityScore((scDebug), plNum);
        }

        if (plNum == 4)
        {
            ScoreCount.PlayerForScore += (int)((ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier) * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
            int scDebug = (int)((ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier) * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
            EntityScore((scDebug), plNum);
        }
    }

    void EntityScore(int addedScore, int plNum)
    {
        //Campaign Mode
        if (ScoreCount.colonyCampaignActive == true)
        {
            // Keeps, for each mode, the single highest-scoring kill and the conditions behind it.
            // Only a strictly higher score replaces the record, so a tie keeps the older one.
            if (addedScore > ScoreCount.colonyCampaignEntityScore[0])
            {
                ScoreCount.colonyCampaignEntityScore[0] = addedScore;
                ScoreCount.colonyCampaignEntityScore[1] = plNum;

                // The health and mega factors are turned into codes by exact float comparison.
                // This matches because they only ever hold these literals: health 1, 2.5 and 5
                // become 1, 2 and 5, and mega 1, 1.25 and 2.5 become 0, 1 and 2.
                if (ssPlayerHealthMultiplier == 1f)
                {
                    ScoreCount.colonyCampaignEntityScore[2] = 1;
                }

                if (ssPlayerHealthMultiplier == 2.5f)
                {
                    ScoreCount.colonyCampaignEntityScore[2] = 2;
                }

                if (ssPlayerHealthMultiplier == 5f)
                {
                    ScoreCount.colonyCampaignEntityScore[2] = 5;
                }

                ScoreCount.colonyCampaignEntityScore[3] = ssPowerUp;

                if (ssMegaPlayerMultiplier == 1f)
                {
                    ScoreCount.colonyCampaignEntityScore[4] = 0;
                }

                if (ssMegaPlayerMultiplier == 1.25f)
                {
                    ScoreCount.colonyCampaignEntityScore[4] = 1;
                }

                if (ssMegaPlayerMultiplier == 2.5f)
                {
                    ScoreCount.colonyCampaignEntityScore[4] = 2;
                }

                // Dark energy (1 or 5) and shield (1 or 6) are stored truncated to int. Slots 6
                // and 7 hold size and class, and slot 8 is always 1.
                ScoreCount.colonyCampaignEntityScore[5] = (int)ssPlayerDarkEnergyMultiplier;
                ScoreCount.colonyCampaignEntityScore[6] = ssSize;
                ScoreCount.colonyCampaignEntityScore[7] = ssClass;
                ScoreCount.colonyCampaignEntityScore[8] = 1;
                ScoreCount.colonyCampaignEntityScore[9] = (int)ssShieldMultiplier;

                //Jumping past manager and saving a list of variables directly
                ScoreCount manager = FindObjectOfType<ScoreCount>();
                SaveLoad svLd = FindObjectOfType<SaveLoad>();

                // The record is copied field by field into the ScoreCount instance's highScoreList
                // and saved at once, so every new best campaign kill triggers a SaveRecords call.
                manager.highScoreList.list_entityScore_Campaign_Score = ScoreCount.colonyCampaignEntityScore[0];   //Score
                manager.highScoreList.list_entityScore_Campaign_PlNum = ScoreCount.colonyCampaignEntityScore[1];   //PlNum
                manager.highScoreList.list_entityScore_Campaign_PlHealth = ScoreCount.colonyCampaignEntityScore[2];    //PlHealth
                manager.highScoreList.list_entityScore_Campaign_PowerUp = ScoreCount.colonyCampaignEntityScore[3];   //PowerUp
                manager.highScoreList.list_entityScore_Campaign_MegaShield = ScoreCount.colonyCampaignEntityScore[4];    //MegaShield
                manager.highScoreList.list_entityScore_Campaign_DarkEnergy = ScoreCount.colonyCampaignEntityScore[5];    //DarkEnergy 
                manager.highScoreList.list_entityScore_Campaign_Size = ScoreCount.colonyCampaignEntityScore[6];    //Size  
                manager.highScoreList.list_entityScore_Campaign_Class = ScoreCount.colonyCampaignEntityScore[7];    //Class 
                manager.highScoreList.list_entityScore_Campaign_Speed = ScoreCount.colonyCampaignEntityScore[8];   //Speed 
                manager.highScoreList.list_entityScore_Campaign_EnemyShield = ScoreCount.colonyCampaignEntityScore[9];   //EnemyShield

                svLd.SaveRecords();
            }
        }

        //Warfare Mode
        if (ScoreCount.colonyWarfareActive == true)
        {
            // Warfare mirrors the campaign record. Here the two mode checks do not exclude each
            // other as they do in RuleofDeath, so with both flags set both records can update and
            // save.
            if (addedScore > ScoreCount.colonyWarfareEntityScore[0])
            {
                ScoreCount.colonyWarfareEntityScore[0] = addedScore;
                ScoreCount.colonyWarfareEntityScore[1] = plNum;

                if (ssPlayerHealthMultiplier == 1f)
                {
                    ScoreCount.colonyWarfareEntityScore[2] = 1;
                }

                if (ssPlayerHealthMultiplier == 2.5f)
                {
                    ScoreCount.colonyWarfareEntityScore[2] = 2;
                }

                if (ssPlayerHealthMultiplier == 5f)
                {
                    ScoreCount.colonyWarfareEntityScore[2] = 5;
                }

                ScoreCount.colonyWarfareEntityScore[3] = ssPowerUp;

                if (ssMegaPlayerMultiplier == 1f)
                {
                    ScoreCount.colonyWarfareEntityScore[4] = 0;
                }

                if (ssMegaPlayerMultiplier == 1.25f)
                {
                    ScoreCount.colonyWarfareEntityScore[4] = 1;
                }

                if (ssMegaPlayerMultiplier == 2.5f)
                {
                    ScoreCount.colonyWarfareEntityScore[4] = 2;
                }

                ScoreCount.colonyWarfareEntityScore[5] = (int)ssPlayerDarkEnergyMultiplier;
                ScoreCount.colonyWarfareEntityScore[6] = ssSize;
                ScoreCount.colonyWarfareEntityScore[7] = ssClass;
                ScoreCount.colonyWarfareEntityScore[8] = 1;
                ScoreCount.colonyWarfareEntityScore[9] = (int)ssShieldMultiplier;

                //Jumping past manager and saving a list of variables directly
                ScoreCount manager = FindObjectOfType<ScoreCount>();
                SaveLoad svLd = FindObjectOfType<SaveLoad>();

                manager.highScoreList.list_entityScore_Warfare_Score = ScoreCount.colonyWarfareEntityScore[0];   //Score
                manager.highScoreList.list_entityScore_Warfare_PlNum = ScoreCount.colonyWarfareEntityScore[1];   //PlNum
                manager.highScoreList.list_entityScore_Warfare_PlHealth = ScoreCount.colonyWarfareEntityScore[2];    //PlHealth
                manager.highScoreList.list_entityScore_Warfare_PowerUp = ScoreCount.colonyWarfareEntityScore[3];   //PowerUp
                manager.highScoreList.list_entityScore_Warfare_MegaShield = ScoreCount.colonyWarfareEntityScore[4];    //MegaShield
                manager.highScoreList.list_entityScore_Warfare_DarkEnergy = ScoreCount.colonyWarfareEntityScore[5];    //DarkEnergy 
                manager.highScoreList.list_entityScore_Warfare_Size = ScoreCount.colonyWarfareEntityScore[6];    //Size  
                manager.highScoreList.list_entityScore_Warfare_Class = ScoreCount.colonyWarfareEntityScore[7];    //Class 
                manager.highScoreList.list_entityScore_Warfare_Speed = ScoreCount.colonyWarfareEntityScore[8];   //Speed 
                manager.highScoreList.list_entityScore_Warfare_EnemyShield = ScoreCount.colonyWarfareEntityScore[9];   //EnemyShield

                svLd.SaveRecords();
            }
        }

        //Debug Mode
        if (ScoreCount.extraDebugUnlocked == true)
        {
            // Debug records live only in the static array and are never copied into highScoreList
            // or saved.
            if (addedScore > ScoreCount.debugEntityScore[0])
            {
                ScoreCount.debugEntityScore[0] = addedScore;
                ScoreCount.debugEntityScore[1] = plNum;

                if (ssPlayerHealthMultiplier == 1f)
                {
                    ScoreCount.debugEntityScore[2] = 1;
                }

                if (ssPlayerHealthMultiplier == 2.5f)
                {
                    ScoreCount.debugEntityScore[2] = 2;
                }

                if (ssPlayerHealthMultiplier == 5f)
                {
                    ScoreCount.debugEntityScore[2] = 5;
                }

                ScoreCount.debugEntityScore[3] = ssPowerUp;

                if (ssMegaPlayerMultiplier == 1f)
                {
                    ScoreCount.debugEntityScore[4] = 0;
                }

                if (ssMegaPlayerMultiplier == 1.25f)
                {
                    ScoreCount.debugEntityScore[4] = 1;
                }

                if (ssMegaPlayerMultiplier == 2.5f)
                {
                    ScoreCount.debugEntityScore[4] = 2;
                }

                ScoreCount.debugEntityScore[5] = (int)ssPlayerDarkEnergyMultiplier;
                ScoreCount.debugEntityScore[6] = ssSize;
                ScoreCount.debugEntityScore[7] = ssClass;
                ScoreCount.debugEntityScore[8] = 1;
                ScoreCount.debugEntityScore[9] = (int)ssShieldMultiplier;
            }
        }
    }

    void MakeDrop(int dropItem)
    {

        // Item codes 1 to 30 each load one prefab from Prefabs/2D/Items at the ship's cached
        // position. Any other code, including 0, spawns nothing. The ifs are independent, but each
        // code matches only one of them, so one call makes at most one item.
        if (dropItem == 1)
        {
            GameObject itemHealth;

            itemHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemHealth"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;

        }

        if (dropItem == 2)
        {
            GameObject itemEnergy;

            itemEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemEnergy"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;

        }

        if (dropItem == 3)
        {
            GameObject itemSuperHealth;

            itemSuperHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemSuperHealth"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 4)
        {
            // Random.Range(1, 3) returns 1 or 2, and only 2 spawns the life item.
            int lifeRand = Random.Range(1, 3);

            //Always 50% to drop
            if (lifeRand == 2)
            {
                GameObject itemLife;
                itemLife = Instantiate(Resources.Load("Prefabs/2D/Items/itemLife"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
            }
        }

        if (dropItem == 5)
        {
            GameObject itemDarkEnergy;

            itemDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemDarkEnergy"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 6)
        {
            GameObject itemForceShield;

            itemForceShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemForceShield"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 7)
        {
            GameObject itemMegaShield;

            itemMegaShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemMegaShield"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 8)
        {
            GameObject itemPhaseShield;

            itemPhaseShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemPhaseShield"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 9)
        {
            GameObject itemAbsorber;

            itemAbsorber = Instantiate(Resources.Load("Prefabs/2D/Items/itemAbsorber"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 10)
        {
            GameObject itemFleet;

            itemFleet = Instantiate(Resources.Load("Prefabs/2D/Items/itemFleet"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 11)
        {
            GameObject weaponShortRange;

            weaponShortRange = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShortRange"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 12)
        {
            GameObject weaponAcute;

            weaponAcute = Instantiate(Resources.Load("Prefabs/2D/Items/weaponAcute"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 13)
        {
            GameObject weaponShards;

            weaponShards = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShards"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 14)
        {
            GameObject weaponFlames;

            weaponFlames = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFlames"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 15)
        {
            GameObject weaponGamma;

            weaponGamma = Instantiate(Resources.Load("Prefabs/2D/Items/weaponGamma"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 16)
        {
            GameObject weaponBlackHole;

            weaponBlackHole = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBlackHole"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 17)
        {
            GameObject weaponXenon;

            weaponXenon = Instantiate(Resources.Load("Prefabs/2D/Items/weaponXenon"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 18)
        {
            GameObject weaponHoming;

            weaponHoming = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHoming"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 19)
        {
            GameObject weaponHydro;

            weaponHydro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHydro"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 20)
        {
            GameObject weaponMicro;

            weaponMicro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponMicro"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;

        }

        if (dropItem == 21)
        {
            GameObject weaponHyper;

            weaponHyper = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHyper"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 22)
        {
            GameObject weaponKamik;

            weaponKamik = Instantiate(Resources.Load("Prefabs/2D/Items/weaponKamik"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
            
        }

        if (dropItem == 23)
        {
            GameObject weaponBursts;

            weaponBursts = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBursts"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;

        }

        if (dropItem == 24)
        {
            GameObject weaponFusion;

            weaponFusion = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFusion"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 25)
        {
            GameObject scoreBonus500;

            scoreBonus500 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus500"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 26)
        {
            GameObject scoreBonus5000;

            scoreBonus5000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus5000"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 27)
        {
            GameObject scoreBonus10000;

            scoreBonus10000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus10000"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 28)
        {
            GameObject scoreBonus25000;

            scoreBonus25000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus25000"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 29)
        {
            GameObject scoreBonus50000;

            scoreBonus50000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus50000"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }

        if (dropItem == 30)
        {
            GameObject scoreBonus100000;

            scoreBonus100000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus100000"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
        }
    }

    void StruckByBasicLaser(Collider other)
    {
        // One-point hit with kill multiplier 1. The kill test checks for exactly 1 after the
        // subtraction, so the ship dies on the hit that brings it to 1. Health 3 takes two hits
        // and health 2 takes one. A ship already at 1 is killed without subtracting.
        ssPowerUp = 1;

        // Destroy is deferred to the end of the frame, so the laser's children are still there for
        // the multiplier scan below.
        Destroy(other.transform.parent.gameObject);

        //Conditions Vars on Strikes
        ssEstablishBonusMultipliers(other);

        if (ssHealth > 1)
        {
            ssHealth -= 1;
        }

        if (ssHealth == 1)
        {
            ssHealth = 0;
            ssScoreMultiplier = 1f;

            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;

            RuleofDeath();

        }
    }

    void StruckByShortRangeLaser(Collider other)
    {
        // Applies the same one-point rule and exact-1 kill test as StruckByBasicLaser, but the
        // projectile is left alive.
        ssEstablishBonusMultipliers(other);

        ssPowerUp = 1;
        if (ssHealth > 1)
        {
            ssHealth -= 1;
        }

        if (ssHealth == 1)
        {
            ssHealth = 0;
            ssScoreMultiplier = 1f;

            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;

            RuleofDeath();
        }

    }

    void CreateSecondaryProjectiles(int plNum)
    {
        // Spawns four copies of the player's secondary prefab at the ship, rotated 45, 135, 225
        // and 315 degrees about Z, one along each diagonal. A plNum outside 1 to 4 spawns nothing.
        // Resources.Load runs again for every copy.
        if (plNum == 1)
        {

            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;

        }

        if (plNum == 2)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;

        }

        if (plNum == 3)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;

        }

        if (plNum == 4)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
        }
    }

    void StruckByHomingLaser(int homingChild)
    {
        // Rebuilds the child array in the same order the caller scanned, so homingChild still
        // names the same transform. A child exactly on the cached ship position, by float equality
        // on all three axes, deals 70 damage under the usual kill rule.
        Transform[] children = GetComponentsInChildren<Transform>();

        if (children[homingChild].gameObject.transform.position.x == ssCollisionXpos && children[homingChild].gameObject.transform.position.y == ssCollisionYpos 
            && children[homingChild].gameObject.transform.position.z == ssCollisionZpos)
        {

            if (ssHealth > 70)
            {
                ssHealth -= 70;
            }

            if (ssHealth <= 70)
            {
                ssHealth = 0;
                ssScoreMultiplier = 1.75f;

                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();

            }
        }

        // Otherwise the child is moved toward the ship on X and Y by at most 6 units per second
        // times the frame time, and its Z stays as it was. Each call moves it one step only, and
        // it moves again only when another hydroThr contact reaches this method.
        if (children[homingChild].gameObject.transform.position.x != ssCollisionXpos || children[homingChild].gameObject.transform.position.y != ssCollisionYpos)
        {
            float posHomeX = children[homingChild].gameObject.transform.position.x;
            float posHomeY = children[homingChild].gameObject.transform.position.y;

            // MoveTowards works on these locals, which are then written back to the child's transform.
            posHomeX = Mathf.MoveTowards(posHomeX, ssCollisionXpos, 6 * Time.deltaTime);
            posHomeY = Mathf.MoveTowards(posHomeY, ssCollisionYpos, 6 * Time.deltaTime);
            children[homingChild].position = new Vector3(posHomeX, posHomeY, children[homingChild].position.z);
        }
    }

    void DeathExplosionParticlesMega()
    {
        // Spawns one explosion particle at the cached position. The field keeps only the latest of
        // the 5 or 10 that RuleofDeath spawns.
        explosionParticleShip = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
    }

    void EmitParticles()
    {
        // The particle count equals the damage taken so far: table health minus current health.
        // Example: table health 10 and current health 7 give 3 particles. At full health the loop
        // does not run.
        int i = ScoreCount.esHealth[ssSize, ssClass, 0] - ssHealth;

        for (int j = 0; j < i; j++)
        {
            // Each particle picks one prefab uniformly from its class's set. Classes 0 to 13 draw
            // from four prefabs with Random.Range(0, 4), and class 14 draws from five. A class
            // outside 0 to 14 emits nothing.
            if (ssClass == 0)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDark"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGlass"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (ssClass == 1)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            // Class 3 is the RedYel tag and class 2 is Brown, as numbered in ssEstablishRank. That
            // is why class 3's set appears before class 2's here.
            if (ssClass == 3)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleTeal"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (ssClass == 2)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBrown"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            // Class 4 is the White tag. Each of its four prefabs comes up one time in four.
            if (ssClass == 4)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {

                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_3"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (ssClass == 5)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_4"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            // Class 6 is the Icicle tag, and it shares particleBlue and particleCyan with other
            // classes.
            if (ssClass == 6)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_5"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (ssClass == 7)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            // Classes 8 to 12 all use particleDarkYellow_3 as their fourth prefab.
            if (ssClass == 8)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGreen"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (ssClass == 9)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed_2"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassDarkBlue_2"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (ssClass == 10)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_4"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassCyan_6"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (ssClass == 11)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (ssClass == 12)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_2"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (ssClass == 13)
            {
                int particleType = Random.Range(0, 4);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_5"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            // Silver draws with Random.Range(0, 5), so each of its five prefabs comes up one time
            // in five, not one in four as for the other classes.
            if (ssClass == 14)
            {
                int particleType = Random.Range(0, 5);

                if (particleType == 0)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 1)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 2)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_8"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 3)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (particleType == 4)
                {
                    GameObject particle;

                    particle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_2"), new Vector3(ssCollisionXpos, ssCollisionYpos, ssCollisionZpos), Quaternion.identity) as GameObject;
                }
            }
        }
    }
}
