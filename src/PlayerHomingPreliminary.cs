/*
 * Spawns a short-lived object that shows a player's current status and reacts to what it touches.
 * On start it reads the tag of its first child to pick one of four player slots. For that slot it
 * creates status prefabs from Resources as children at its own position, chosen from static values
 * on ScoreCount: a health band, an energy state and a shield size. Each frame it caches its world
 * position and counts down a 0.25 second lifetime, then destroys itself. When a trigger collider
 * enters, PrepareTarget spawns an enemy-specific prefab at the cached position and appends a tag
 * suffix to the object's name.
 */
using UnityEngine;

public class PlayerHomingPreliminary : MonoBehaviour
{
        /// <summary>
        /// Cached world position, refreshed in Start and in every Update. All prefabs spawned here
        /// are placed at it, so a spawn in PrepareTarget uses the position from the most recent
        /// Start or Update call rather than reading the transform at that moment.
        /// </summary>
        private float plHomingPreX;
        private float plHomingPreY;
        private float plHomingPreZ;
        /// <summary>
        /// Remaining lifetime in seconds. Update subtracts Time.deltaTime, so at 60 frames per
        /// second (about 0.0167 s each) the object lasts roughly 15 frames before Destroy is
        /// called.
        /// </summary>
        private float homingPreliminaryTime = 0.25f;

    void Start()
    {
    	//Current Position
        plHomingPreX = transform.position.x;
        plHomingPreY = transform.position.y;
        plHomingPreZ = transform.position.z;

        // GetComponentsInChildren includes the object's own Transform at index 0, followed by
        // active descendants. Index 1 is therefore the first child, and the object must have at
        // least one active child or the lookup below throws.
        Transform[] children = GetComponentsInChildren<Transform>();

        // Hard Encode for the tag inegrity for affiliation
        if (children[1].gameObject.tag == "playerOne")
        {
            // Health is split into three bands: below 10 is very low, 10 up to but not including
            // 25 is low, and 25 or more is normal. Any ordinary value matches exactly one band, so
            // 10 gives low and 25 gives normal.
            if (ScoreCount.PlayerOneHealth < 10f)
            {
                // Resources.Load returns a plain Object, and the as-cast yields null if the asset
                // is missing or is not a GameObject. Setting the parent keeps the world position,
                // so the prefab stays centred here and then follows this object until it is
                // destroyed.
                var playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerVLowHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerOneHealth < 25f && ScoreCount.PlayerOneHealth >= 10f)
            {
                var playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerLowHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerOneHealth >= 25f)
            {
                var playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerNormalHealth.transform.parent = transform;
            }

            // Energy state is 2 for dark and below 2 for normal. A value above 2 spawns no energy
            // prefab at all.
            if (ScoreCount.PlayerOneEnergySwitch == 2)
            {
                var playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerDarkEnergy.transform.parent = transform;
            }

            if (ScoreCount.PlayerOneEnergySwitch < 2)
            {
                var playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerNormalEnergy.transform.parent = transform;
            }

            // Entry 1 of the shield array alone chooses between the small and mega prefab, so
            // exactly one of the two is spawned. The array needs at least two entries.
            if (!ScoreCount.PlayerOneShieldBool[1])
            {
                var playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerSmall.transform.parent = transform;
            }

            if (ScoreCount.PlayerOneShieldBool[1])
            {
                var playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerMega.transform.parent = transform;
            }
        }

        // Hard Encode for the tag inegrity for affiliation
        if (children[1].gameObject.tag == "playerTwo")
        {
            // Same three checks as the playerOne block, reading player two's values from
            // ScoreCount.
            if (ScoreCount.PlayerTwoHealth < 10f)
            {
                var playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerVLowHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerTwoHealth < 25f && ScoreCount.PlayerTwoHealth >= 10f)
            {
                var playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerLowHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerTwoHealth >= 25f)
            {
                var playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerNormalHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerTwoEnergySwitch == 2)
            {
                var playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerDarkEnergy.transform.parent = transform;
            }

            if (ScoreCount.PlayerTwoEnergySwitch < 2)
            {
                var playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerNormalEnergy.transform.parent = transform;
            }

            if (!ScoreCount.PlayerTwoShieldBool[1])
            {
                var playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerSmall.transform.parent = transform;
            }

            if (ScoreCount.PlayerTwoShieldBool[1])
            {
                var playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerMega.transform.parent = transform;
            }
        }

        // Hard Encode for the tag inegrity for affiliation
        if (children[1].gameObject.tag == "playerThr")
        {
            // Same three checks, reading the playerThr values.
            if (ScoreCount.PlayerThrHealth < 10f)
            {
                var playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerVLowHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerThrHealth < 25f && ScoreCount.PlayerThrHealth >= 10f)
            {
                var playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerLowHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerThrHealth >= 25f)
            {
                var playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerNormalHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerThrEnergySwitch == 2)
            {
                var playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerDarkEnergy.transform.parent = transform;
            }

            if (ScoreCount.PlayerThrEnergySwitch < 2)
            {
                var playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerNormalEnergy.transform.parent = transform;
            }

            if (!ScoreCount.PlayerThrShieldBool[1])
            {
                var playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerSmall.transform.parent = transform;
            }

            if (ScoreCount.PlayerThrShieldBool[1])
            {
                var playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerMega.transform.parent = transform;
            }
        }

        // Hard Encode for the tag inegrity for affiliation
        if (children[1].gameObject.tag == "playerFor")
        {
            // Same three checks, reading the playerFor values.
            if (ScoreCount.PlayerForHealth < 10f)
            {
                var playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerVLowHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerForHealth < 25f && ScoreCount.PlayerForHealth >= 10f)
            {
                var playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerLowHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerForHealth >= 25f)
            {
                var playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerNormalHealth.transform.parent = transform;
            }

            if (ScoreCount.PlayerForEnergySwitch == 2)
            {
                var playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerDarkEnergy.transform.parent = transform;
            }

            if (ScoreCount.PlayerForEnergySwitch < 2)
            {
                var playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerNormalEnergy.transform.parent = transform;
            }

            if (!ScoreCount.PlayerForShieldBool[1])
            {
                var playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerSmall.transform.parent = transform;
            }

            if (ScoreCount.PlayerForShieldBool[1])
            {
                var playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
                playerMega.transform.parent = transform;
            }
        }
    }

    /// <summary>
    /// Refreshes the cached position every frame so that spawns triggered in PrepareTarget appear
    /// near where the object currently is.
    /// </summary>
    void Update()
    {
    	// Track the current position
        plHomingPreX = transform.position.x;
        plHomingPreY = transform.position.y;
        plHomingPreZ = transform.position.z;

		// Count down on Ball Timer
        homingPreliminaryTime -= Time.deltaTime;

        // Null Ball Timer
        if (homingPreliminaryTime <= 0)
        {
            // Destroy takes effect at the end of the frame. The status and enemy prefabs parented
            // here are removed with it.
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// The filter compares only against playerOne and basic, whatever tag picked the slot in Start.
    /// A collider tagged playerTwo, playerThr or playerFor therefore reaches PrepareTarget.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        //Tag for own sprite
        if (other.tag != "playerOne" && other.tag != "basic")
        {
            PrepareTarget(other);
        }
    }

    /// <summary>
    /// Each tag test is independent, so one collider can match more than one branch and spawn
    /// several prefabs. For example, a ShieldForce collider whose grandparent and great-grandparent
    /// are both tagged SS appends "_SS" twice. Suffixes also build up across repeated trigger
    /// entries: an object named "Homing" that touches an FS and then an SA collider becomes
    /// "Homing_FS_SA".
    /// </summary>
    void PrepareTarget(Collider other)
    {
        // Tag of Swall Spawn, Spawn Ball Explosion Prefab
        if (other.transform.parent != null && other.transform.parent.parent != null && other.transform.parent.gameObject.transform.parent.gameObject.tag == "SS")
        {
            // Reached when the collider's grandparent is tagged SS. The null checks before the tag
            // read keep colliders with fewer than two ancestors out of this branch.
            var enemyStandardExplosion = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySS"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
            enemyStandardExplosion.transform.parent = transform;
            // Appends to the GameObject's name, which is the only record this object keeps of what
            // it struck.
            name += "_SS";
        }

        // Tag of Swall Spawn, ShieldForce, Spawn Ball Explosion Prefab
        if (other.tag == "ShieldForce" && other.transform.parent.gameObject.transform.parent.gameObject.transform.parent.gameObject.tag == "SS")
        {
            // This branch walks three levels up with no null checks, and only ShieldForce
            // colliders reach the walk. Such colliders must have at least three ancestors, or
            // reading the tag throws.
            var enemyStandardExplosion = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySS"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
            enemyStandardExplosion.transform.parent = transform;
            name += "_SS";
        }

        // Tag of Fast Swall, Spawn Ball Explosion Prefab
        if (other.tag == "FS")
        {
            // Handles colliders tagged FS directly, with no parent lookup.
            var enemyStandardExplosion = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFS"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
            enemyStandardExplosion.transform.parent = transform;
            name += "_FS";
        }

        // Tag of Small Asteroid, Spawn Ball Explosion Prefab
        if (other.tag == "SA")
        {
            // Handles colliders tagged SA directly, spawning the enemySA prefab.
            var enemyStandardExplosion = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySA"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
            enemyStandardExplosion.transform.parent = transform;
            name += "_SA";
        }

        // Tag of Flanking Asteroid, Spawn Ball Explosion Prefab
        if (other.tag == "FA")
        {
            // Handles FA colliders with the same enemyFS prefab as the FS branch. Only the "_FA"
            // suffix on the name tells the two hits apart.
            var enemyStandardExplosion = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFS"), new Vector3(plHomingPreX, plHomingPreY, plHomingPreZ), Quaternion.identity) as GameObject;
            enemyStandardExplosion.transform.parent = transform;
            name += "_FA";
        }
    }
}
