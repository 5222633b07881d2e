/*
 * Spawns five explosionParticle prefabs at its starting position on Start, and Update destroys it
 * once 0.5 seconds of frame time have passed. While it exists, OnTriggerEnter finds which player a
 * playerShip-tagged collider belongs to. It then applies 40 points of damage through the same
 * ScoreCount shield and health rules that EnemyKamikNova uses with 90.
 */
using UnityEngine;

public class EnemyMicroNova : MonoBehaviour
{
    float enemyMicronovaTimePeriod;
    /// <summary>
    /// Remaining lifetime in seconds, reduced by Time.deltaTime each frame. At 60 fps the object is
    /// destroyed on about the 30th frame.
    /// </summary>
    float enemyMicronovaTime = 0.5f;

    /// <summary>
    /// Captured once in Start. Every particle is spawned there, so later movement of the object
    /// does not move them.
    /// </summary>
    float enemyMicronovaXpos;
    float enemyMicronovaYpos;
    float enemyMicronovaZpos;

    /// <summary>
    /// Holds the most recently spawned particle; each spawn overwrites it.
    /// </summary>
    GameObject explosionParticleMN;

    /// <summary>
    /// Kept as a field, so a collider carrying none of the player tags reuses the number from an
    /// earlier contact.
    /// </summary>
    int plNum;

    void Start()
    {
        enemyMicronovaXpos = transform.position.x;
        enemyMicronovaYpos = transform.position.y;
        enemyMicronovaZpos = transform.position.z;

        // Five identical calls stack five particles at one point in the same frame.
        spawnExplosionParticle();
        spawnExplosionParticle();
        spawnExplosionParticle();
        spawnExplosionParticle();
        spawnExplosionParticle();
    }

    void Update()
    {
        enemyMicronovaTime -= Time.deltaTime;

        if (enemyMicronovaTime <= 0)
        {
            // Unity destroys the object at the end of this frame. A hit in OnTriggerEnter can end
            // its lifetime sooner.
            Destroy(gameObject);
        }
    }

    void spawnExplosionParticle()
    {
        explosionParticleMN = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(
            enemyMicronovaXpos, enemyMicronovaYpos, enemyMicronovaZpos), Quaternion.identity) as GameObject;
    }

    void OnTriggerEnter(Collider other)
    {
        // Scans the collider's own Transform and its descendants. The last player tag found
        // decides plNum.
        Transform[] comp = other.GetComponentsInChildren<Transform>();

        for (int i = 0; i < comp.Length; i++)
        {
            if (comp[i].transform.gameObject.tag == "playerOne")
            {
                plNum = 1;
            }

            if (comp[i].transform.gameObject.tag == "playerTwo")
            {
                plNum = 2;
            }

            if (comp[i].transform.gameObject.tag == "playerThr")
            {
                plNum = 3;
            }

            if (comp[i].transform.gameObject.tag == "playerFor")
            {
                plNum = 4;
            }
        }

        // The object is removed only while the player's HealthSwitch is true. Otherwise it stays
        // and can deal damage again on a later trigger entry until its 0.5 seconds run out.
        if (other.tag == "playerShip" && plNum == 1)
        {
            if (ScoreCount.PlayerOneHealthSwitch == true)
            {
                Destroy(gameObject);

                // With shield flag 2 set, nothing is taken. With flag 0 set, ShieldCount[0] loses
                // 40. With flags 0, 1 and 2 all clear, health loses 40 and a hurt glow spawns,
                // unless flag 3 is set, in which case health gains 40 instead.
                if (ScoreCount.PlayerOneShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerOneShieldBool[0] == true)
                    {
                        ScoreCount.PlayerOneShieldCount[0] -= 40;
                    }

                    if (ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false)
                    {
                        if (ScoreCount.PlayerOneShieldBool[3] == false)
                        {
                            ScoreCount.PlayerOneHealth -= 40;

                            GameObject spawnedExplosionParticlePl1 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(
                            ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
                        }

                        if (ScoreCount.PlayerOneShieldBool[3] == true)
                        {
                            ScoreCount.PlayerOneHealth += 40;
                        }
                    }
                }
            }
        }

        // Players two to four repeat these steps with their own ScoreCount fields and hurt-glow
        // prefabs.
        if (other.tag == "playerShip" && plNum == 2)
        {
            if (ScoreCount.PlayerTwoHealthSwitch == true)
            {
                Destroy(gameObject);

                if (ScoreCount.PlayerTwoShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerTwoShieldBool[0] == true)
                    {
                        ScoreCount.PlayerTwoShieldCount[0] -= 40;
                    }

                    if (ScoreCount.PlayerTwoShieldBool[0] == false && ScoreCount.PlayerTwoShieldBool[1] == false && ScoreCount.PlayerTwoShieldBool[2] == false)
                    {
                        if (ScoreCount.PlayerTwoShieldBool[3] == false)
                        {
                            ScoreCount.PlayerTwoHealth -= 40;

                            GameObject spawnedExplosionParticlePl2 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(
                            ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
                        }

                        if (ScoreCount.PlayerTwoShieldBool[3] == true)
                        {
                            ScoreCount.PlayerTwoHealth += 40;
                        }
                    }
                }
            }
        }

        if (other.tag == "playerShip" && plNum == 3)
        {
            if (ScoreCount.PlayerThrHealthSwitch == true)
            {
                Destroy(gameObject);

                if (ScoreCount.PlayerThrShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerThrShieldBool[0] == true)
                    {
                        ScoreCount.PlayerThrShieldCount[0] -= 40;
                    }

                    if (ScoreCount.PlayerThrShieldBool[0] == false && ScoreCount.PlayerThrShieldBool[1] == false && ScoreCount.PlayerThrShieldBool[2] == false)
                    {
                        if (ScoreCount.PlayerThrShieldBool[3] == false)
                        {
                            ScoreCount.PlayerThrHealth -= 40;

                            GameObject spawnedExplosionParticlePl3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(
                            ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
                        }

                        if (ScoreCount.PlayerThrShieldBool[3] == true)
                        {
                            ScoreCount.PlayerThrHealth += 40;
                        }
                    }
                }
            }
        }

        if (other.tag == "playerShip" && plNum == 4)
        {
            if (ScoreCount.PlayerForHealthSwitch == true)
            {
                Destroy(gameObject);

                if (ScoreCount.PlayerForShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerForShieldBool[0] == true)
                    {
                        ScoreCount.PlayerForShieldCount[0] -= 40;
                    }

                    if (ScoreCount.PlayerForShieldBool[0] == false && ScoreCount.PlayerForShieldBool[1] == false && ScoreCount.PlayerForShieldBool[2] == false)
                    {
                        if (ScoreCount.PlayerForShieldBool[3] == false)
                        {
                            ScoreCount.PlayerForHealth -= 40;

                            GameObject spawnedExplosionParticlePl4 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(
                            ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
                        }

                        if (ScoreCount.PlayerForShieldBool[3] == true)
                        {
                            ScoreCount.PlayerForHealth += 40;
                        }
                    }
                }
            }
        }
    }
}
