/*
 * Gives one enemy ship its hit points, its response to hits and its death. Start reads the ship's
 * size from its parent's tag and its class from its own tag, then loads the score value, health,
 * item drop table and a rare shield from the static ScoreCount tables. Each frame, Update caches
 * the ship's position and its flat distance to the player, and every three seconds it sheds
 * particles in proportion to the damage taken. OnTriggerEnter matches the hitting collider by its
 * parent's tag or name and subtracts that weapon's damage. Once health falls to the weapon's
 * threshold, it calls RuleofDeath, which spawns effects and drops, bumps statistics and destroys
 * the ship's hierarchy. When the collider also carries a player tag, the same call then credits
 * that player with a score built from the kill multipliers, and EntityScore keeps the best
 * single-kill record.
 */
using UnityEngine;

/// <summary>
/// Sits on a collider object two levels below the ship root. The parent must carry the size tag and
/// a grandparent must exist, because Start reads the parent's tag and RuleofDeath destroys the
/// object two levels up. All state is per instance except the ScoreCount and PlayerControl statics
/// it reads and writes, which every ship shares.
/// </summary>
public class EnemyCyloSACollider : MonoBehaviour 
{
    /// <summary>
    /// Position cached in Start and refreshed in every Update. Every explosion, particle, pickup,
    /// shield and secondary projectile spawns here, so spawns made during a trigger use the
    /// position from the latest Update rather than the exact contact point.
    /// </summary>
    private float saCyloCollisionXpos;
    private float saCyloCollisionYpos;
    private float saCyloCollisionZpos;
    /// <summary>
    /// Reassigned on every explosion spawn, including the frost variants, so it only ever refers to
    /// the most recent one.
    /// </summary>
    private GameObject largeExplosionHot;

    /// <summary>
    /// Flat distance in x and y to the player position published by PlayerControl, plus its
    /// truncation toward zero. The int form drives the falloff damage of the nova weapons; for
    /// example, 7.9 units becomes 7.
    /// </summary>
    private float saCyloCollisionPlayerDistance;
    private int saCyloCollisionPlayerDistanceInt;

    /// <summary>
    /// Current hit points. The 1 here is replaced in ssEstablishRank from ScoreCount.esHealth. A
    /// value of 0 or below marks the ship as already killed and makes OnTriggerEnter ignore any
    /// further contact.
    /// </summary>
    private int saCyloHealth = 1;

    /// <summary>
    /// Random roll from ssEstablishShield. Only the value 6 gives the ship a shield; any other
    /// value leaves the shield factor at 1.
    /// </summary>
    private int generateShield;
    private GameObject forceShield;

    /// <summary>
    /// Kill-score factors, all starting at 1 so that a factor never set leaves the product
    /// unchanged. The three player factors are set in ssEstablishBonusMultipliers from marker
    /// objects under the hitting projectile's parent, and they keep their last value across hits.
    /// The shield factor becomes 6 only when ssEstablishShield rolls a shield.
    /// </summary>
    private float saPlayerHealthMultiplier = 1.0f;
    private float saPlayerDarkEnergyMultiplier = 1.0f;
    private float saShieldMultiplier = 1.0f;
    private float saMegaPlayerMultiplier = 1.0f;

    private GameObject playerXenonSecondary;

    private int saAddScore;

    /// <summary>
    /// Weapon factor of the killing hit. It starts at 0 and is only assigned inside a kill branch,
    /// so an AddScore call made on a hit that does not kill multiplies the whole product by 0 and
    /// adds nothing to the player's total.
    /// </summary>
    private float saScoreMultiplier;

    /// <summary>
    /// Code of the weapon that hit last, from 1 for the basic and short-range lasers up to 18 for
    /// the fusion glow. RuleofDeath turns it into a statistics column, and EntityScore stores it in
    /// the best-kill record, so it must be set before the kill in each weapon block.
    /// </summary>
    private int saPowerUp;
    /// <summary>
    /// saClass ranges 0 to 14 and comes from the ship's own tag; saSize ranges 0 to 2 and comes
    /// from the parent's tag. Together they index every ScoreCount table touched here and pick the
    /// particle palette in EmitParticles.
    /// </summary>
    private int saClass;
    private int saSize;

    /// <summary>
    /// This ship's copy of its drop table, filled by ssEstablishDrops. There are seven rows; each
    /// holds three item codes in columns 0 to 2 and a chance divisor in column 3.
    /// </summary>
    private int[,] saDrops = new int[7, 4];

    private GameObject explosionParticleShip;

    /// <summary>
    /// Seconds until the next idle particle burst. It counts down by frame time in Update and
    /// resets to 3 after each burst.
    /// </summary>
    private float nextParticlePeriod;

    private bool itemDrop;

    /// <summary>
    /// One flag per drop slot. RuleofDeath sets a flag after spawning that slot's item, so each
    /// slot can yield at most once for this instance.
    /// </summary>
    private bool itemDropOne;
    private bool itemDropTwo;
    private bool itemDropThr;

    /// <summary>
    /// Order matters. ssEstablishRank must run first, because the drop table, the shield size and
    /// the seen flag all index by saSize and saClass. The position must be cached before
    /// ssEstablishShield, which spawns the shield at that position.
    /// </summary>
    void Start() 
    {
        saCyloCollisionXpos = transform.position.x;
        saCyloCollisionYpos = transform.position.y;
        saCyloCollisionZpos = transform.position.z;

        ssEstablishRank();
        ssEstablishDrops();
        ssEstablishShield();

        // Marks this size and class as encountered, using the same fixed third index 2 that every
        // ScoreCount lookup in this class uses.
        ScoreCount.colonyStatisticsSeen[saSize, saClass, 2] = 1;
    }

    /// <summary>
    /// Maps tags to indices with independent ifs. A tag that matches none leaves the field at its
    /// default 0, so an unmatched parent tag counts as size 0 and an unmatched own tag as class 0.
    /// The parent is read directly, so the object must have one. RedYel maps to 3 and Brown to 2,
    /// so the class numbers do not follow the order of the checks.
    /// </summary>
    void ssEstablishRank()
    {
        if (transform.parent.tag == "Small")
        {
            saSize = 0;
        }

        if (transform.parent.tag == "Mega")
        {
            saSize = 1;
        }

        if (transform.parent.tag == "Cylo")
        {
            saSize = 2;
        }

        if (tag == "Dark")
        {
            saClass = 0;
        }

        if (tag == "Blue")
        {
            saClass = 1;
        }

        if (tag == "RedYel")
        {
            saClass = 3;
        }

        if (tag == "Brown")
        {
            saClass = 2;
        }

        if (tag == "White")
        {
            saClass = 4;
        }

        if (tag == "Yellow")
        {
            saClass = 5;
        }

        if (tag == "Icicle")
        {
            saClass = 6;
        }

        if (tag == "Xenon")
        {
            saClass = 7;
        }

        if (tag == "Hydro")
        {
            saClass = 8;
        }

        if (tag == "Micro")
        {
            saClass = 9;
        }

        if (tag == "Hyper")
        {
            saClass = 10;
        }

        if (tag == "Kamik")
        {
            saClass = 11;
        }

        if (tag == "YelRed")
        {
            saClass = 12;
        }

        if (tag == "Fusion")
        {
            saClass = 13;
        }

        if (tag == "Silver")
        {
            saClass = 14;
        }

        // Score value and starting health come from the ScoreCount tables for this size and class.
        // esHealth is read again later as the full health that EmitParticles and Update measure
        // damage against, so the table must not change while the ship lives if those counts are to
        // stay consistent.
        saAddScore = ScoreCount.esScore[saSize, saClass, 2];
        saCyloHealth = ScoreCount.esHealth[saSize, saClass, 2];

        // The first idle particle burst comes three seconds after spawn.
        nextParticlePeriod = 3.0f;
    }

    void Update()
    {
        // Refreshed every frame so that every spawn point and the distance below follow the moving
        // ship.
        saCyloCollisionXpos = transform.position.x;
        saCyloCollisionYpos = transform.position.y;
        saCyloCollisionZpos = transform.position.z;

        // Uses only x and y, so any difference in depth between ship and player does not count.
        // For example, a ship at (3, 4) and the player at (0, 0) are 5 apart.
        saCyloCollisionPlayerDistance = Mathf.Sqrt(Mathf.Pow(saCyloCollisionXpos - PlayerControl.playerXpos, 2) + Mathf.Pow(saCyloCollisionYpos - PlayerControl.playerYpos, 2));
        // Truncation toward zero: 4.99 becomes 4. The nova weapons subtract this from 20, so each
        // whole unit of distance removes one twentieth of their peak damage.
        saCyloCollisionPlayerDistanceInt = (int)saCyloCollisionPlayerDistance;

        // The test reads the table's full health, not the current health, so the timer fires for
        // any size and class whose starting health exceeds 2. EmitParticles then spawns one
        // particle per point lost, so an undamaged ship emits nothing even when the timer fires.
        // With full health 10 and current health 7, it spawns three particles every three seconds.
        nextParticlePeriod -= Time.deltaTime;
        if (nextParticlePeriod <= 0 && ScoreCount.esHealth[saSize, saClass, 2] > 2)
        {
            EmitParticles();
            nextParticlePeriod = 3.0f;
        }
    }

	/// <summary>
	/// Each weapon block is an independent if, keyed on the hitting collider's parent tag or, for
	/// the basic and short-range lasers, the parent's exact clone name. Every block whose test
	/// matches runs, in file order. Particle emission comes before the damage in each block, so its
	/// count reflects the damage before this hit. The player-tag blocks at the end run after the
	/// weapon block in the same call, so they see the weapon factor set by a kill made on this hit.
	/// </summary>
	void OnTriggerEnter(Collider other) 
    {
        // A ship already killed waits for the destroy at the end of the frame; a later hit in
        // the same frame must not run the death or the score again.
        if (saCyloHealth <= 0)
        {
            return;
        }
        // BASIC PLAYER ONE PRIMARY WEAPON
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)")
        {
            // Twelve clone names, covering left, right and mega variants for four players, all
            // lead to StruckByBasicLaser and differ only by name. A new laser variant needs its
            // exact name added as another block, or it deals no damage here. The parent null test
            // guards the tag and name reads.
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP1(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP2(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP3(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP4(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP1(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP2(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP3(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP4(Clone)")
        {
            EmitParticles();
            StruckByBasicLaser(other);
        }

        // Eight short-range clone names, P1 to P4 in normal and mega form, lead to
        // StruckByShortRangeLaser, which uses the same damage rule but leaves the projectile in
        // place.
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP1(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP2(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP3(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }

        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP4(Clone)")
        {
            EmitParticles();
            StruckByShortRangeLaser(other);
        }

        // ACUTE LASER
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.tag != "enemy")
        {
            // The enemy tag test stops colliders tagged enemy from hurting this ship. Acute hits
            // deal 3 damage, refresh the player factors before the damage and do not destroy the
            // projectile.
            EmitParticles();

            saPowerUp = 2;

            ssEstablishBonusMultipliers(other);

            // Damage pattern shared by most weapon blocks: subtract the damage only while health
            // exceeds it, then kill whenever the remaining health is at or below that same damage.
            // With damage 3, health 8 becomes 5 and survives, while health 5 becomes 2 and is
            // killed. A ship therefore dies to this weapon once its health is at most twice the
            // damage.
            if (saCyloHealth > 3)
            {
                saCyloHealth = saCyloHealth - 3;
            }

            if (saCyloHealth <= 3)
            {
                saCyloHealth = 0;
                // Weapon factor for acute kills. The other kill branches set their own value, from
                // 1.0 for the basic lasers up to 5.0 for the black hole and kamik nova.
                saScoreMultiplier = 1.25f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                // Health is already 0 when RuleofDeath runs, so the EmitParticles calls inside it
                // spawn the full table health in particles, and later contacts return early.
                RuleofDeath();
            }
        }

        // SHARD RIFLE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.tag != "enemy")
        {
            EmitParticles();

            saPowerUp = 3;

            // Shard projectiles are destroyed on contact. They deal 4 damage, and a kill shows the
            // frost explosion instead of the hot one.
            Destroy(other.gameObject);

            if (saCyloHealth > 4)
            {
                saCyloHealth = saCyloHealth - 4;
            }

            if (saCyloHealth <= 4)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 1.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // INCINERATOR
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.tag != "enemy")
        {
            EmitParticles();

            // Incinerator hits deal 4 damage with factor 1.5 and leave the flames object alive.
            saPowerUp = 4;

            if (saCyloHealth > 4)
            {
                saCyloHealth = saCyloHealth - 4;
            }

            if (saCyloHealth <= 4)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 1.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // GAMMA RAY PROJECTOR
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 5;

            // The damage is 1000, so by the shared threshold rule any ship with at most 2000
            // health dies from a single gamma hit.
            if (saCyloHealth > 1000)
            {
                saCyloHealth = saCyloHealth - 1000;
            }

            if (saCyloHealth <= 1000)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 3.0f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // BLACK HOLE PROJECTOR
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "blackHole")
        {
            // There is no enemy tag test and no health check. Any contact with a black hole parent
            // kills outright, with the largest weapon factor of 5.
            EmitParticles();
            saPowerUp = 6;

            saCyloHealth = 0;
            saScoreMultiplier = 5.0f;
            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
            RuleofDeath();
        }

        // XENON RING PROJECTOR
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 7;

            // The projectile's own tag names the firing player, and the four secondary projectiles
            // spawned belong to that player. A tag that matches none of the four spawns nothing,
            // but damage still applies.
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

            // Unity defers Destroy to the end of the frame, so the player-tag tests at the bottom
            // of this call still read this projectile's tag and credit the kill.
            Destroy(other.gameObject);

            if (saCyloHealth > 2)
            {
                saCyloHealth = saCyloHealth - 2;
            }

            if (saCyloHealth <= 2)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 2.0f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // XENON PRIMARY PROJECTOR
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 8;

            Destroy(other.gameObject);

            // The damage is 1: health 2 drops to 1, and the at-or-below-1 test then kills. A ship
            // with health 2 therefore dies in one hit and one with health 3 in two.
            if (saCyloHealth > 1)
            {
                saCyloHealth--;
            }

            if (saCyloHealth <= 1)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 1.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // HOMING LASER
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 9;

            // Homing hits deal 3 damage with factor 1.75 and destroy the projectile.
            Destroy(other.gameObject);

            if (saCyloHealth > 3)
            {
                saCyloHealth = saCyloHealth - 3;
            }

            if (saCyloHealth <= 3)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // HYDRONIC WAVE PLAYER PROJECTILE TYPE ONE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.tag != "enemy")
        {
            EmitParticles();
            // hydroOne and hydroBlob share code 11 and the same 1-damage rule, so both count in
            // the same statistics column.
            saPowerUp = 11;

            Destroy(other.gameObject);

            if (saCyloHealth > 1)
            {
                saCyloHealth--;
            }

            if (saCyloHealth <= 1)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // HYDRONIC WAVE PLAYER PROJECTILE BLOB
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 11;

            Destroy(other.gameObject);

            if (saCyloHealth > 1)
            {
                saCyloHealth--;
            }

            if (saCyloHealth <= 1)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // HYDRONIC WAVE PLAYER PROJECTILE TYPE THREE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroThr")
        {
            // No particles and no direct damage here. This spawns a frost burst 0.35 below the
            // ship and a player-one homing laser offset 0.35 in x from the player-one position
            // held in ScoreCount.
            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos - 0.35f, saCyloCollisionZpos), Quaternion.identity) as GameObject;
            GameObject newHomingLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingLaserPlayerOne"), new Vector3(ScoreCount.PlayerOneXpos + 0.35f, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;

            // Parenting the homing laser to this ship puts it among this ship's children, which
            // the walk below searches.
            newHomingLaser.transform.parent = transform;
            // GetComponentsInChildren returns this object's own transform at index 0, followed by
            // the whole subtree. Each child tagged hydroFor is passed to StruckByHomingLaser by
            // its index in this array.
            Transform[] ssHydroChildren = GetComponentsInChildren<Transform>();

            for (int ssHydroInt = 0; ssHydroInt < ssHydroChildren.Length; ssHydroInt++)
            {
                if (ssHydroChildren[ssHydroInt].gameObject.tag == "hydroFor")
                {
                    StruckByHomingLaser(ssHydroInt);
                }
            }
        }

        // HYDRONIC WAVE PLAYER PROJECTILE TYPE FOUR
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroFor")
        {
            EmitParticles();
            saPowerUp = 9;

            // The damage is 70 per child of this ship tagged hydroFor, not per contact. For
            // example, health 200 with two such children goes from 200 to 130 to 60. Since 60 is
            // at most 70, the ship dies, and break stops the walk so RuleofDeath runs only once.
            Transform[] ssHydroChildren = GetComponentsInChildren<Transform>();

            for (int ssHydroInt = 0; ssHydroInt < ssHydroChildren.Length; ssHydroInt++)
            {
                if (ssHydroChildren[ssHydroInt].gameObject.tag == "hydroFor")
                {
                    if (saCyloHealth > 70)
                    {
                        saCyloHealth = saCyloHealth - 70;
                    }

                    if (saCyloHealth <= 70)
                    {
                        saCyloHealth = 0;
                        saScoreMultiplier = 1.75f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                        break;
                    }
                }
            }
        }

        // HYDRONIC WAVE PLAYER PROJECTILE TYPE FIVE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homingFiv")
        {
            // homingFiv hits deal 70 damage by the shared rule, with no enemy tag test and no
            // child walk.
            EmitParticles();
            saPowerUp = 9;

            if (saCyloHealth > 70)
            {
                saCyloHealth = saCyloHealth - 70;
            }

            if (saCyloHealth <= 70)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // MICRONOVA GAS PROJECTILE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 12;

            // Damage falls off with distance to the player: (20 − d) × 100 / 20 in integer math,
            // floored at 0 by Mathf.Max. At d = 5 that is 15 × 100 / 20 = 75, and at 20 or beyond
            // it is 0. The kill test is health at or below 1, so a large hit can drive health
            // negative before it is zeroed, and a far hit changes nothing.
            if (saCyloHealth > 1)
            {
                saCyloHealth = saCyloHealth - Mathf.Max(0, (20 - saCyloCollisionPlayerDistanceInt) * 100 / 20);
            }

            if (saCyloHealth <= 1)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 1.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // HYPERNOVA PROJECTILE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 13;

            if (saCyloHealth > 1)
            {
                // Same falloff with a peak of 200: distance 0 deals 200, and distance 10 deals 10
                // × 200 / 20 = 100.
                saCyloHealth = saCyloHealth - Mathf.Max(0, (20 - saCyloCollisionPlayerDistanceInt) * 200 / 20);
            }

            if (saCyloHealth <= 1)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 3.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // HYPER IMAGE PROJECTILE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 14;

            // Hyper image hits deal 30 damage with factor 2.75.
            if (saCyloHealth > 30)
            {
                saCyloHealth = saCyloHealth - 30;
            }

            if (saCyloHealth <= 30)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 2.75f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // KAMIK NOVA PROJECTILE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 15;

            if (saCyloHealth > 1)
            {
                // Same falloff with a peak of 500: distance 16 deals 4 × 500 / 20 = 100, and
                // distance 0 deals 500.
                saCyloHealth = saCyloHealth - Mathf.Max(0, (20 - saCyloCollisionPlayerDistanceInt) * 500 / 20);
            }

            if (saCyloHealth <= 1)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 5.0f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // KAMIK GLOW PROJECTILE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 16;

            // Kamik glow hits deal 75 damage with factor 3.5.
            if (saCyloHealth > 75)
            {
                saCyloHealth = saCyloHealth - 75;
            }

            if (saCyloHealth <= 75)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 3.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // FUSION TOOLS BURSTS MODE PROJECTILE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.tag != "enemy")
        {
            EmitParticles();
            saPowerUp = 17;

            // Bursts hits deal 4 damage with factor 1.5.
            if (saCyloHealth > 4)
            {
                saCyloHealth = saCyloHealth - 4;
            }

            if (saCyloHealth <= 4)
            {
                saCyloHealth = 0;
                saScoreMultiplier = 1.5f;
                largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                RuleofDeath();
            }
        }

        // FUSION TOOLS GLOW PROJECTILE
        if (other.transform.parent != null && other.transform.parent.gameObject.tag == "fusion" && other.tag != "enemy")
        {
            // The fusion glow deals no damage and cannot kill. It only counts a contact in the
            // campaign power-up table at column 13 with third index 0, and it does so whether or
            // not a campaign is active.
            EmitParticles();
            saPowerUp = 18;

            ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 0, 13]++;
        }

        // These blocks run for any collider tagged for a player, after the weapon blocks. The
        // player factors are refreshed from the collider's parent before the score is credited, so
        // that parent must exist. Because the weapon factor is 0 until a kill branch sets it, only
        // the killing contact adds a non-zero score.
        if (other.tag == "playerOne")
        {
            ssEstablishBonusMultipliers(other);
            AddScore(1);
        }

        // Players two to four follow the same path, each crediting their own total.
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
    /// Scans every transform under the hitting collider's parent, the parent included, for marker
    /// tags and sets the three player factors. Dark energy becomes 5 or 1; health becomes 1, 2.5 or
    /// 5; player size becomes 1, 1.25 or 2.5. Markers are read in hierarchy order, and a later
    /// marker of the same kind overwrites an earlier one. With no marker, a factor keeps the value
    /// from an earlier hit or its initial 1.
    /// </summary>
    void ssEstablishBonusMultipliers(Collider other)
    { 
        Transform[] ssEBMChildrenNone = other.transform.parent.GetComponentsInChildren<Transform>();

        if (other.transform.parent.gameObject.tag != "hyperGlow" || other.transform.parent.gameObject.tag != "hydroThr" || other.transform.parent.gameObject.tag != "hydroFor" || other.transform.parent.gameObject.tag != "homingFiv" || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)")
        {
            for (int ssEBMIntNone = 0; ssEBMIntNone < ssEBMChildrenNone.Length; ssEBMIntNone++)
            {
                if (ssEBMChildrenNone[ssEBMIntNone].gameObject.tag == "playerDarkEnergy")
                {
                    saPlayerDarkEnergyMultiplier = 5.0f;
                }

                if (ssEBMChildrenNone[ssEBMIntNone].gameObject.tag == "playerNormalEnergy")
                {
                    saPlayerDarkEnergyMultiplier = 1.0f;
                }

                if (ssEBMChildrenNone[ssEBMIntNone].gameObject.tag == "playerNormalHealth")
                {
                    saPlayerHealthMultiplier = 1.0f;
                }

                if (ssEBMChildrenNone[ssEBMIntNone].gameObject.tag == "playerLowHealth")
                {
                    saPlayerHealthMultiplier = 2.5f;
                }

                if (ssEBMChildrenNone[ssEBMIntNone].gameObject.tag == "playerVLowHealth")
                {
                    saPlayerHealthMultiplier = 5.0f;
                }

                if (ssEBMChildrenNone[ssEBMIntNone].gameObject.tag == "playerSmall")
                {
                    saMegaPlayerMultiplier = 1.0f;
                }

                if (ssEBMChildrenNone[ssEBMIntNone].gameObject.tag == "playerMega")
                {
                    saMegaPlayerMultiplier = 1.25f;
                }

                if (ssEBMChildrenNone[ssEBMIntNone].gameObject.tag == "playerCylo")
                {
                    saMegaPlayerMultiplier = 2.5f;
                }
            }
        }

        if (other.transform.parent.gameObject.tag == "hyperGlow")
        {
            Transform[] ssEBMChildren = ssEBMChildrenNone;

            for (int ssEBMInt = 0; ssEBMInt < ssEBMChildren.Length; ssEBMInt++)
            {
                if (ssEBMChildren[ssEBMInt].gameObject.tag == "playerDarkEnergy")
                {
                    saPlayerDarkEnergyMultiplier = 5.0f;
                }

                if (ssEBMChildren[ssEBMInt].gameObject.tag == "playerNormalEnergy")
                {
                    saPlayerDarkEnergyMultiplier = 1.0f;
                }

                if (ssEBMChildren[ssEBMInt].gameObject.tag == "playerNormalHealth")
                {
                    saPlayerHealthMultiplier = 1.0f;
                }

                if (ssEBMChildren[ssEBMInt].gameObject.tag == "playerLowHealth")
                {
                    saPlayerHealthMultiplier = 2.5f;
                }

                if (ssEBMChildren[ssEBMInt].gameObject.tag == "playerVLowHealth")
                {
                    saPlayerHealthMultiplier = 5.0f;
                }

                if (ssEBMChildren[ssEBMInt].gameObject.tag == "playerSmall")
                {
                    saMegaPlayerMultiplier = 1.0f;
                }

                if (ssEBMChildren[ssEBMInt].gameObject.tag == "playerMega")
                {
                    saMegaPlayerMultiplier = 1.25f;
                }

                if (ssEBMChildren[ssEBMInt].gameObject.tag == "playerCylo")
                {
                    saMegaPlayerMultiplier = 2.5f;
                }
            }
        }
    }

    /// <summary>
    /// Copies the 7 by 4 slice for this ship, 28 reads in all. ScoreCount.shipDrops is indexed by
    /// class first, then size, then the fixed 2, so both indices must already be set by
    /// ssEstablishRank.
    /// </summary>
    void ssEstablishDrops()
    {
        for (int ssDropRankInt = 0; ssDropRankInt < 7; ssDropRankInt++)
        {
            for (int ssDropIntX = 0; ssDropIntX < 4; ssDropIntX++)
            {
                saDrops[ssDropRankInt, ssDropIntX] = ScoreCount.shipDrops[saClass, saSize, 2, ssDropRankInt, ssDropIntX];
            }
        }
    }

    /// <summary>
    /// Random.Range with ints excludes the upper bound, so the roll hits 6 with a chance of 1 in
    /// 256 for size 0, 1 in 512 for size 1 and 1 in 2096 for size 2. A shield prefab is spawned
    /// only for sizes 0 and 1. For size 2, a roll of 6 changes only the score factor. A size
    /// outside 0 to 2 leaves the roll at 0, so there is no shield.
    /// </summary>
    void ssEstablishShield()
    {
        if (saSize == 0)
        {
            generateShield = Random.Range(0, 256);
        }

        if (saSize == 1)
        {
            generateShield = Random.Range(0, 512);
        }

        if (saSize == 2)
        {
            generateShield = Random.Range(0, 2096);
        }

        if (generateShield == 6)
        {
            if (saSize == 0)
            {
                forceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemySmallForceShield"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                // As a child, the shield follows the ship and is removed when the ship's hierarchy
                // is destroyed.
                forceShield.transform.parent = transform;
            }

            if (saSize == 1)
            {
                forceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemyMegaForceShield"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                forceShield.transform.parent = transform;
            }

            // The factor of 6 multiplies the kill score and is stored in the best-kill record as
            // the integer 6.
            saShieldMultiplier = 6.0f;
        }
    }

    /// <summary>
    /// Callers zero health before calling, so later contacts return early and the ship's death runs
    /// once per instance. The steps are, in order: death particles, drop roll, explosion,
    /// statistics, then destroy the grandparent, the parent and this object. Unity defers those
    /// destroys to the end of the frame, so the caller's remaining code, including AddScore, still
    /// runs with this object intact.
    /// </summary>
    void RuleofDeath()
    {
        // Health is 0 here, so each EmitParticles call spawns the full table health in particles.
        // Size 0 calls it twice per debugParticles step: full health 5 and debugParticles 3 give 3
        // × 2 × 5 = 30 particles. Size 1 calls it once per step, and size 2 not at all but gets
        // ten explosion particles below.
        if (saSize == 0)
        {
            for (int ssROD = 0; ssROD < ScoreCount.debugParticles; ssROD++)
            {
                EmitParticles();
                EmitParticles();
            }
        }

        if (saSize == 1)
        {
            for (int ssROD = 0; ssROD < ScoreCount.debugParticles; ssROD++)
            {
                EmitParticles();
            }
        }

        // Picks one of the seven drop rows uniformly. A row whose divisor in column 3 is 0 yields
        // no drop.
        int itemDropBase = Random.Range(0, 7);
        if (saDrops[itemDropBase, 3] != 0)
        {
            // ESTABLISH % CHANCE OF DROPPING BASED ON SHIP RANK 0 / 1 / 2 / 3
            int itemDropChance = Random.Range(1, saDrops[itemDropBase, 3]);
            // The roll runs from 1 to divisor − 1, so a divisor n gives a 1 in (n − 1) chance. For
            // example, 5 gives 1 in 4, and 2 always succeeds. On success, all three item codes of
            // the chosen row are spawned.
            if (itemDropChance == 1)
            {
                // The flags keep a slot from spawning twice on this instance. In MakeDrop, a code
                // of 0 or any code outside 1 to 30 spawns nothing, which lets a row fill fewer
                // than three slots.
                for (int ssROD = 0; ssROD < 3; ssROD++)
                {
                    if (ssROD == 0 && itemDropOne == false)
                    {
                        MakeDrop(saDrops[itemDropBase, ssROD]);
                        itemDropOne = true;
                    }
                    if (ssROD == 1 && itemDropTwo == false)
                    {
                        MakeDrop(saDrops[itemDropBase, ssROD]);
                        itemDropTwo = true;
                    }
                    if (ssROD == 2 && itemDropThr == false)
                    {
                        MakeDrop(saDrops[itemDropBase, ssROD]);
                        itemDropThr = true;
                    }
                }
            }
        }

        // A further hot explosion at the ship's position, on top of the one the caller spawned.
        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;

        if (saSize == 1)
        {
            // Larger ships add generic explosion particles: 5 for size 1 and 10 for size 2.
            for (int ssROD = 0; ssROD < 5; ssROD++)
            {
                DeathExplosionParticlesMega();
            }
        }

        if (saSize == 2)
        {
            for (int ssROD = 0; ssROD < 10; ssROD++)
            {
                DeathExplosionParticlesMega();
            }
        }

        // Campaign statistics: one kill for this size and class, then one count in the weapon
        // column for saPowerUp. Codes 1 to 7 map to columns 0 to 6, with 8 sharing 6; 9 maps to 7,
        // 11 to 8 and 12 to 9; 13 and 14 share 10; 15 and 16 share 11; and 17 maps to 12. Any
        // other code adds only the kill. Each mode's counters are independent, so more than one
        // mode can advance on the same kill.
        if (ScoreCount.colonyCampaignActive == true)
        {
            ScoreCount.colonyCampaignStatistics[saSize, saClass, 2]++;

            if (saPowerUp == 1)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 0]++;
            }

            if (saPowerUp == 2)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 1]++;
            }

            if (saPowerUp == 3)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 2]++;
            }

            if (saPowerUp == 4)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 3]++;
            }

            if (saPowerUp == 5)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 4]++;
            }

            if (saPowerUp == 6)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 5]++;
            }

            if (saPowerUp == 7)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 6]++;
            }

            if (saPowerUp == 8)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 6]++;
            }

            if (saPowerUp == 9)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 7]++;
            }

            if (saPowerUp == 11)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 8]++;
            }

            if (saPowerUp == 12)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 9]++;
            }

            if (saPowerUp == 13)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 10]++;
            }

            if (saPowerUp == 14)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 10]++;
            }

            if (saPowerUp == 15)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 11]++;
            }

            if (saPowerUp == 16)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 11]++;
            }

            if (saPowerUp == 17)
            {
                ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 12]++;
            }
        }

        // Warfare statistics, using the same column mapping as the campaign block.
        if (ScoreCount.colonyWarfareActive == true)
        {
            ScoreCount.colonyWarfareStatistics[saSize, saClass, 2]++;

            if (saPowerUp == 1)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 0]++;
            }

            if (saPowerUp == 2)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 1]++;
            }

            if (saPowerUp == 3)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 2]++;
            }

            if (saPowerUp == 4)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 3]++;
            }

            if (saPowerUp == 5)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 4]++;
            }

            if (saPowerUp == 6)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 5]++;
            }

            if (saPowerUp == 7)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 6]++;
            }

            if (saPowerUp == 8)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 6]++;
            }

            if (saPowerUp == 9)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 7]++;
            }

            if (saPowerUp == 11)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 8]++;
            }

            if (saPowerUp == 12)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 9]++;
            }

            if (saPowerUp == 13)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 10]++;
            }

            if (saPowerUp == 14)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 10]++;
            }

            if (saPowerUp == 15)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 11]++;
            }

            if (saPowerUp == 16)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 11]++;
            }

            if (saPowerUp == 17)
            {
                ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 12]++;
            }
        }

        // Debug statistics, using the same mapping again, only while extra debug is unlocked.
        if (ScoreCount.extraDebugUnlocked == true)
        {
            ScoreCount.debugStatistics[saSize, saClass, 2]++;

            if (saPowerUp == 1)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 0]++;
            }

            if (saPowerUp == 2)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 1]++;
            }

            if (saPowerUp == 3)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 2]++;
            }

            if (saPowerUp == 4)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 3]++;
            }

            if (saPowerUp == 5)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 4]++;
            }

            if (saPowerUp == 6)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 5]++;
            }

            if (saPowerUp == 7)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 6]++;
            }

            if (saPowerUp == 8)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 6]++;
            }

            if (saPowerUp == 9)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 7]++;
            }

            if (saPowerUp == 11)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 8]++;
            }

            if (saPowerUp == 12)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 9]++;
            }

            if (saPowerUp == 13)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 10]++;
            }

            if (saPowerUp == 14)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 10]++;
            }

            if (saPowerUp == 15)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 11]++;
            }

            if (saPowerUp == 16)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 11]++;
            }

            if (saPowerUp == 17)
            {
                ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 12]++;
            }
        }

        // This needs a grandparent. The root two levels up is destroyed along with the parent and
        // this collider object, all at the end of the frame.
        Destroy(transform.parent.transform.parent.gameObject);
        Destroy(transform.parent.gameObject);
        Destroy(this.gameObject);
        Destroy(this.gameObject);
    }

    /// <summary>
    /// The score is the base value times six factors, truncated toward zero by the int cast. For
    /// example, base 100, weapon 1.5, dark energy 5, health 2.5, shield 1 and player size 1 give
    /// 1875. The same amount goes to EntityScore, and a player number outside 1 to 4 adds nothing.
    /// </summary>
    void AddScore(int plNum)
    {
        // Each player number adds to its own static total in ScoreCount.
        if (plNum == 1)
        {
            ScoreCount.PlayerOneScore = ScoreCount.PlayerOneScore + (int)(saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
            int addedScore = (int)(saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
            EntityScore(addedScore, plNum);
        }

        if (plNum == 2)
        {
            ScoreCount.PlayerTwoScore = ScoreCount.PlayerTwoScore + (int)(saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
            int addedScore = (int)(saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
            EntityScore(addedScore, plNum);
        }

        if (plNum == 3)
        {
            ScoreCount.PlayerThrScore = ScoreCount.PlayerThrScore + (int)(saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
            int addedScore = (int)(saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
            EntityScore(addedScore, plNum);
        }

        if (plNum == 4)
        {
            ScoreCount.PlayerForScore = ScoreCount.PlayerForScore + (int)(saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
            int addedScore = (int)(saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
            EntityScore(addedScore, plNum);
        }
    }

    /// <summary>
    /// Keeps the single best kill per mode. Only a score strictly above the stored one replaces the
    /// record, so a tie keeps the older one. The slots are: 0 score, 1 player, 2 health code, 3
    /// weapon code, 4 player size code, 5 dark energy factor, 6 ship size, 7 ship class, 8 the
    /// constant 3 and 9 the shield factor.
    /// </summary>
    void EntityScore(int addedScore, int plNum)
    {
        if (ScoreCount.colonyCampaignActive == true)
        {
            if (addedScore > ScoreCount.colonyCampaignEntityScore[0])
            {
                ScoreCount.colonyCampaignEntityScore[0] = addedScore;
                ScoreCount.colonyCampaignEntityScore[1] = plNum;

                // Exact float comparisons work here because the factors are only ever assigned the
                // literals 1, 2.5 and 5. The health factor maps to codes 1, 2 and 5, so 2.5 is
                // stored as 2.
                if (saPlayerHealthMultiplier == 1.0f)
                {
                    ScoreCount.colonyCampaignEntityScore[2] = 1;
                }

                if (saPlayerHealthMultiplier == 2.5f)
                {
                    ScoreCount.colonyCampaignEntityScore[2] = 2;
                }

                if (saPlayerHealthMultiplier == 5.0f)
                {
                    ScoreCount.colonyCampaignEntityScore[2] = 5;
                }

                ScoreCount.colonyCampaignEntityScore[3] = saPowerUp;

                // The player size factors 1, 1.25 and 2.5 are stored as codes 0, 1 and 2.
                if (saMegaPlayerMultiplier == 1.0f)
                {
                    ScoreCount.colonyCampaignEntityScore[4] = 0;
                }

                if (saMegaPlayerMultiplier == 1.25f)
                {
                    ScoreCount.colonyCampaignEntityScore[4] = 1;
                }

                if (saMegaPlayerMultiplier == 2.5f)
                {
                    ScoreCount.colonyCampaignEntityScore[4] = 2;
                }

                // Casting 5.0 or 1.0 stores 5 or 1. The shield factor in slot 9 likewise becomes 6
                // or 1.
                ScoreCount.colonyCampaignEntityScore[5] = (int)saPlayerDarkEnergyMultiplier;
                ScoreCount.colonyCampaignEntityScore[6] = saSize;
                ScoreCount.colonyCampaignEntityScore[7] = saClass;
                print(saClass);
                ScoreCount.colonyCampaignEntityScore[8] = 3;
                ScoreCount.colonyCampaignEntityScore[9] = (int)saShieldMultiplier;

                // Copies the record into the ScoreCount instance found in the scene and asks
                // SaveLoad to persist it. Both objects must exist in the scene whenever a campaign
                // record is beaten.
                ScoreCount ssEntityScore = FindObjectOfType<ScoreCount>();
                SaveLoad ssSaveLoad = FindObjectOfType<SaveLoad>();
                ssEntityScore.highScoreList.list_entityScore_Campaign_Score = ScoreCount.colonyCampaignEntityScore[0];
                ssEntityScore.highScoreList.list_entityScore_Campaign_PlNum = ScoreCount.colonyCampaignEntityScore[1];
                ssEntityScore.highScoreList.list_entityScore_Campaign_PlHealth = ScoreCount.colonyCampaignEntityScore[2];
                ssEntityScore.highScoreList.list_entityScore_Campaign_PowerUp = ScoreCount.colonyCampaignEntityScore[3];
                ssEntityScore.highScoreList.list_entityScore_Campaign_MegaShield = ScoreCount.colonyCampaignEntityScore[4];
                ssEntityScore.highScoreList.list_entityScore_Campaign_DarkEnergy = ScoreCount.colonyCampaignEntityScore[5];
                ssEntityScore.highScoreList.list_entityScore_Campaign_Size = ScoreCount.colonyCampaignEntityScore[6];
                ssEntityScore.highScoreList.list_entityScore_Campaign_Class = ScoreCount.colonyCampaignEntityScore[7];
                ssEntityScore.highScoreList.list_entityScore_Campaign_Speed = ScoreCount.colonyCampaignEntityScore[8];
                ssEntityScore.highScoreList.list_entityScore_Campaign_EnemyShield = ScoreCount.colonyCampaignEntityScore[9];

                ssSaveLoad.SaveRecords();
            }
        }

        // Warfare records use the same slots and are copied and saved the same way.
        if (ScoreCount.colonyWarfareActive == true)
        {
            if (addedScore > ScoreCount.colonyWarfareEntityScore[0])
            {
                ScoreCount.colonyWarfareEntityScore[0] = addedScore;
                ScoreCount.colonyWarfareEntityScore[1] = plNum;

                if (saPlayerHealthMultiplier == 1.0f)
                {
                    ScoreCount.colonyWarfareEntityScore[2] = 1;
                }

                if (saPlayerHealthMultiplier == 2.5f)
                {
                    ScoreCount.colonyWarfareEntityScore[2] = 2;
                }

                if (saPlayerHealthMultiplier == 5.0f)
                {
                    ScoreCount.colonyWarfareEntityScore[2] = 5;
                }

                ScoreCount.colonyWarfareEntityScore[3] = saPowerUp;

                if (saMegaPlayerMultiplier == 1.0f)
                {
                    ScoreCount.colonyWarfareEntityScore[4] = 0;
                }

                if (saMegaPlayerMultiplier == 1.25f)
                {
                    ScoreCount.colonyWarfareEntityScore[4] = 1;
                }

                if (saMegaPlayerMultiplier == 2.5f)
                {
                    ScoreCount.colonyWarfareEntityScore[4] = 2;
                }

                ScoreCount.colonyWarfareEntityScore[5] = (int)saPlayerDarkEnergyMultiplier;
                ScoreCount.colonyWarfareEntityScore[6] = saSize;
                ScoreCount.colonyWarfareEntityScore[7] = saClass;
                ScoreCount.colonyWarfareEntityScore[8] = 3;
                ScoreCount.colonyWarfareEntityScore[9] = (int)saShieldMultiplier;

                ScoreCount ssEntityScore = FindObjectOfType<ScoreCount>();
                SaveLoad ssSaveLoad = FindObjectOfType<SaveLoad>();
                ssEntityScore.highScoreList.list_entityScore_Warfare_Score = ScoreCount.colonyWarfareEntityScore[0];
                ssEntityScore.highScoreList.list_entityScore_Warfare_PlNum = ScoreCount.colonyWarfareEntityScore[1];
                ssEntityScore.highScoreList.list_entityScore_Warfare_PlHealth = ScoreCount.colonyWarfareEntityScore[2];
                ssEntityScore.highScoreList.list_entityScore_Warfare_PowerUp = ScoreCount.colonyWarfareEntityScore[3];
                ssEntityScore.highScoreList.list_entityScore_Warfare_MegaShield = ScoreCount.colonyWarfareEntityScore[4];
                ssEntityScore.highScoreList.list_entityScore_Warfare_DarkEnergy = ScoreCount.colonyWarfareEntityScore[5];
                ssEntityScore.highScoreList.list_entityScore_Warfare_Size = ScoreCount.colonyWarfareEntityScore[6];
                ssEntityScore.highScoreList.list_entityScore_Warfare_Class = ScoreCount.colonyWarfareEntityScore[7];
                ssEntityScore.highScoreList.list_entityScore_Warfare_Speed = ScoreCount.colonyWarfareEntityScore[8];
                ssEntityScore.highScoreList.list_entityScore_Warfare_EnemyShield = ScoreCount.colonyWarfareEntityScore[9];

                ssSaveLoad.SaveRecords();
            }
        }
        
        // Debug records update only the static array; nothing is copied to the high score list or
        // saved.
        if (ScoreCount.extraDebugUnlocked == true)
        {
            if (addedScore > ScoreCount.debugEntityScore[0])
            {
                ScoreCount.debugEntityScore[0] = addedScore;
                ScoreCount.debugEntityScore[1] = plNum;

                if (saPlayerHealthMultiplier == 1.0f)
                {
                    ScoreCount.debugEntityScore[2] = 1;
                }

                if (saPlayerHealthMultiplier == 2.5f)
                {
                    ScoreCount.debugEntityScore[2] = 2;
                }

                if (saPlayerHealthMultiplier == 5.0f)
                {
                    ScoreCount.debugEntityScore[2] = 5;
                }

                ScoreCount.debugEntityScore[3] = saPowerUp;

                if (saMegaPlayerMultiplier == 1.0f)
                {
                    ScoreCount.debugEntityScore[4] = 0;
                }

                if (saMegaPlayerMultiplier == 1.25f)
                {
                    ScoreCount.debugEntityScore[4] = 1;
                }

                if (saMegaPlayerMultiplier == 2.5f)
                {
                    ScoreCount.debugEntityScore[4] = 2;
                }

                ScoreCount.debugEntityScore[5] = (int)saPlayerDarkEnergyMultiplier;
                ScoreCount.debugEntityScore[6] = saSize;
                ScoreCount.debugEntityScore[7] = saClass;
                ScoreCount.debugEntityScore[8] = 3;
                ScoreCount.debugEntityScore[9] = (int)saShieldMultiplier;
            }
        }
    }

    /// <summary>
    /// Spawns one pickup at the ship's cached position by code: 1 to 10 are items, 11 to 24 weapon
    /// pickups and 25 to 30 score bonuses. The pickups are not parented, so they outlive the ship's
    /// destroy.
    /// </summary>
    void MakeDrop(int dropItem)
    {
        // ITEM RESTORE HEALTH
        if (dropItem == 1)
        {
            GameObject itemHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemHealth"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM RESTORE ENERGY
        if (dropItem == 2)
        {
            GameObject itemEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemEnergy"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM RESTORE SUPER HEALTH
        if (dropItem == 3)
        {
            GameObject itemSuperHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemSuperHealth"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM EXTRA LIFE
        if (dropItem == 4)
        {
            // The extra life has its own coin flip. Random.Range(1, 3) gives 1 or 2, so only half
            // the rolls that reach code 4 spawn a life.
            int itemLifeChance = Random.Range(1, 3);
            if (itemLifeChance == 2)
            {
                GameObject itemLife = Instantiate(Resources.Load("Prefabs/2D/Items/itemLife"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
            }
        }

        // ITEM EXTRA DARK ENERGY
        if (dropItem == 5)
        {
            GameObject itemDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemDarkEnergy"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM FORCE SHIELD
        if (dropItem == 6)
        {
            GameObject itemForceShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemForceShield"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM MEGA SHIELD
        if (dropItem == 7)
        {
            GameObject itemMegaShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemMegaShield"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM PHASE SHIELD
        if (dropItem == 8)
        {
            GameObject itemPhaseShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemPhaseShield"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM ABSORBER
        if (dropItem == 9)
        {
            GameObject itemAbsorber = Instantiate(Resources.Load("Prefabs/2D/Items/itemAbsorber"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM FLEET
        if (dropItem == 10)
        {
            GameObject itemFleet = Instantiate(Resources.Load("Prefabs/2D/Items/itemFleet"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON SHORT RANGE CANNONS
        if (dropItem == 11)
        {
            GameObject weaponShortRange = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShortRange"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON ACUTE BLASTER
        if (dropItem == 12)
        {
            GameObject weaponAcute = Instantiate(Resources.Load("Prefabs/2D/Items/weaponAcute"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON SHARD RIFLES
        if (dropItem == 13)
        {
            GameObject weaponShards = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShards"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON INCINERATORS
        if (dropItem == 14)
        {
            GameObject weaponFlames = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFlames"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON GAMMA
        if (dropItem == 15)
        {
            GameObject weaponGamma = Instantiate(Resources.Load("Prefabs/2D/Items/weaponGamma"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON BLACK HOLES
        if (dropItem == 16)
        {
            GameObject weaponBlackHole = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBlackHole"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON XENON PROJECTORS
        if (dropItem == 17)
        {
            GameObject weaponXenon = Instantiate(Resources.Load("Prefabs/2D/Items/weaponXenon"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON HOMING
        if (dropItem == 18)
        {
            GameObject weaponHoming = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHoming"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON HYDRONICS
        if (dropItem == 19)
        {
            GameObject weaponHydro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHydro"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON MICRONOVA
        if (dropItem == 20)
        {
            GameObject weaponMicro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponMicro"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON HYPERNOVA
        if (dropItem == 21)
        {
            GameObject weaponHyper = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHyper"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON KAMIK
        if (dropItem == 22)
        {
            GameObject weaponKamik = Instantiate(Resources.Load("Prefabs/2D/Items/weaponKamik"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON BURSTS
        if (dropItem == 23)
        {
            GameObject weaponBursts = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBursts"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // WEAPON FUSION
        if (dropItem == 24)
        {
            GameObject weaponFusion = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFusion"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM BONUS 500
        if (dropItem == 25)
        {
            GameObject scoreBonus500 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus500"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM BONUS 5000
        if (dropItem == 26)
        {
            GameObject scoreBonus5000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus5000"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM BONUS 10000
        if (dropItem == 27)
        {
            GameObject scoreBonus10000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus10000"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM BONUS 25000
        if (dropItem == 28)
        {
            GameObject scoreBonus25000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus25000"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM BONUS 50000
        if (dropItem == 29)
        {
            GameObject scoreBonus50000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus50000"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }

        // ITEM BONUS 100000
        if (dropItem == 30)
        {
            GameObject scoreBonus100000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus100000"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
        }
    }

    /// <summary>
    /// Destroys the laser's parent object, refreshes the player factors, then deals 1 damage. The
    /// kill test is health equal to 1 after the decrement: health 3 becomes 2 and survives, and the
    /// next hit makes it 1 and kills. A ship with health h therefore falls in h − 1 hits, and
    /// health 1 dies at once.
    /// </summary>
    void StruckByBasicLaser(Collider other)
    {
        saPowerUp = 1;

        Destroy(other.transform.parent.gameObject);

        ssEstablishBonusMultipliers(other);

        if (saCyloHealth > 1)
        {
            saCyloHealth--;
        }

        if (saCyloHealth == 1)
        {
            saCyloHealth = 0;
            saScoreMultiplier = 1.0f;
            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
            RuleofDeath();
        }
    }

    /// <summary>
    /// Same damage and kill rule as StruckByBasicLaser, but the projectile is not destroyed.
    /// </summary>
    void StruckByShortRangeLaser(Collider other)
    {
        saPowerUp = 1;

        ssEstablishBonusMultipliers(other);

        if (saCyloHealth > 1)
        {
            saCyloHealth--;
        }

        if (saCyloHealth == 1)
        {
            saCyloHealth = 0;
            saScoreMultiplier = 1.0f;
            largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
            RuleofDeath();
        }
    }

    /// <summary>
    /// The player number picks the prefab owned by that player. All four copies spawn at the ship's
    /// cached position, rotated about z. The field keeps only the last one, and numbers outside 1
    /// to 4 spawn nothing.
    /// </summary>
    void CreateSecondaryProjectiles(int plNum)
    {
        // Create 4 secondary projectiles on the diagonals
        if (plNum == 1)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 45))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 135))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 225))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 315))) as GameObject;
        }

        if (plNum == 2)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 45))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 135))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 225))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 315))) as GameObject;
        }

        if (plNum == 3)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 45))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 135))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 225))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 315))) as GameObject;
        }

        if (plNum == 4)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 45))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 135))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 225))) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.Euler(new Vector3(0, 0, 315))) as GameObject;
        }
    }

    /// <summary>
    /// Takes an index into this ship's GetComponentsInChildren array and fetches the array again,
    /// so the index only matches while the hierarchy is unchanged since the caller built its own
    /// array. If the child sits exactly at the cached ship position, compared as exact floats on
    /// all three axes, the ship takes 70 damage by the shared threshold rule. Otherwise the child
    /// moves toward the ship in x and y.
    /// </summary>
    void StruckByHomingLaser(int homingChild)
    {
        Transform[] ssLocateHomingChild = GetComponentsInChildren<Transform>();

        if (ssLocateHomingChild[homingChild].gameObject.transform.position.x == saCyloCollisionXpos)
        {
            if (ssLocateHomingChild[homingChild].gameObject.transform.position.y == saCyloCollisionYpos)
            {
                if (ssLocateHomingChild[homingChild].gameObject.transform.position.z == saCyloCollisionZpos)
                {
                    if (saCyloHealth > 70)
                    {
                        saCyloHealth = saCyloHealth - 70;
                    }

                    if (saCyloHealth <= 70)
                    {
                        saCyloHealth = 0;
                        saScoreMultiplier = 1.75f;
                        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                        RuleofDeath();
                    }
                    // Returning here skips the movement step, so a child already at the ship deals
                    // its damage and stays where it is.
                    return;
                }
            }
        }

        // The child moves at most 6 × deltaTime per axis, keeping its z; at 60 frames per second
        // that is 0.1 units per call. A child that matches in x and y but not in z falls through
        // both branches and is neither moved nor damaging.
        if (ssLocateHomingChild[homingChild].gameObject.transform.position.x != saCyloCollisionXpos || ssLocateHomingChild[homingChild].gameObject.transform.position.y != saCyloCollisionYpos)
        {
            float _x = ssLocateHomingChild[homingChild].gameObject.transform.position.x;
            float _y = ssLocateHomingChild[homingChild].gameObject.transform.position.y;

            _x = Mathf.MoveTowards(_x, saCyloCollisionXpos, 6f * Time.deltaTime);
            _y = Mathf.MoveTowards(_y, saCyloCollisionYpos, 6f * Time.deltaTime);
            ssLocateHomingChild[homingChild].position = new Vector3(_x, _y, ssLocateHomingChild[homingChild].position.z);
        }
    }

    /// <summary>
    /// Spawns one generic explosion particle at the cached position.
    /// </summary>
    void DeathExplosionParticlesMega()
    {
        explosionParticleShip = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
    }

    /// <summary>
    /// Spawns one particle per point of damage taken, full table health minus current health; at
    /// full health nothing spawns. Each particle's prefab is drawn at random from a palette chosen
    /// by saClass, with one pick per particle. A class without a branch spawns nothing.
    /// </summary>
    void EmitParticles()
    {
        // For example, full health 12 and current health 9 give 3 particles. During RuleofDeath,
        // current health is 0, so all 12 spawn on each call.
        int intFrameRateDeduction = ScoreCount.esHealth[saSize, saClass, 2] - saCyloHealth;
        for (int i = 0; i < intFrameRateDeduction; i++)
        {
            if (saClass == 0)
            {
                // Classes 0 to 13 each draw from four prefabs with equal chance.
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleDark = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDark"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleDarkRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleDarkGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGlass"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 1)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleViolet = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 3)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleTeal"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 2)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleBrown = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBrown"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (saClass == 4)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleGrey = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_3"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 5)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_4"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 6)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_5"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 7)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleViolet = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 8)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleDarkGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGreen"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 9)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleDarkRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed_2"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleGlassDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassDarkBlue_2"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 10)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_4"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleGlassCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassCyan_6"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 11)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 12)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_2"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 13)
            {
                int worldParticle = Random.Range(0, 4);

                if (worldParticle == 0)
                {
                    GameObject particleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_5"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (saClass == 14)
            {
                // Range(0, 5) gives five equally likely picks for this class only.
                int worldParticle = Random.Range(0, 5);

                if (worldParticle == 0)
                {
                    GameObject particleWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 1)
                {
                    GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 2)
                {
                    GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_8"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 3)
                {
                    GameObject particleGrey = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }

                if (worldParticle == 4)
                {
                    GameObject particleGreyTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_2"), new Vector3(saCyloCollisionXpos, saCyloCollisionYpos, saCyloCollisionZpos), Quaternion.identity) as GameObject;
                }
            }
        }
    }
}
