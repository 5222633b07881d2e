/*
 * Builds a ring of particle objects around the parent's position once, in Start, and does nothing
 * per frame. Start rolls a random tilt, prefab index, radius, angle step and particle count for
 * the ring. It then walks an angle around a circle and, for each step, writes spawn coordinates
 * into fields that SpawnPlanetRingParticle reads. That method instantiates the prefab chosen by
 * the index at those coordinates and parents it to this transform. The random tilt is applied only
 * after every particle exists, so the whole set turns as one.
 */
using UnityEngine;

public class planetaryRingParticles : MonoBehaviour {
    /// <summary>
    /// Ring center, copied from the parent's world position in Start; each particle's X and Y are
    /// offsets from these values.
    /// </summary>
    private float planetaryRingXpos;
    private float planetaryRingYpos;
    private float planetaryRingZpos;
    private int planetaryRingsCount; //starts at 0
    private int planetaryRingInhabitantCount;
    private float planetaryRingInhabitantSpawnX; //spawn pos x for inhabitants
    private float planetaryRingInhabitantSpawnY; //spawn pos y for inhabitants
    private float planetaryRingInhabitantSpawnZ; //spawn pos z for inhabitants
    /// <summary>
    /// Distance in world units from the ring center to every particle, rolled once per ring so all
    /// particles sit on one circle.
    /// </summary>
    private float planetaryRingRadius;
    private float planetaryRingRadiusZ;
    /// <summary>
    /// Running angle in radians that is fed to Mathf.Cos; it keeps its field default until Start
    /// adds the step to it before each particle.
    /// </summary>
    private float planetaryRingCosine;
    private float planetaryRingCosineZ;
    private float planetaryRingCosineInc;
    /// <summary>
    /// Radians the angle advances per particle; a larger step spreads the same number of particles
    /// over more of the circle.
    /// </summary>
    private float planetaryRingCosineZInc;
    private float planetaryRingCosineStart;
    private float planetaryRingCosineZStart;
    private float planetaryRingCosineIncStart;
    private float planetaryRingCosineZIncStart;
    /// <summary>
    /// Index from 0 to 35 that picks the two-digit prefab suffix in SpawnPlanetRingParticle; it is
    /// fixed per ring, so all particles share one prefab.
    /// </summary>
    private int planetaryRingColor;
    /// <summary>
    /// Tilt in degrees about each axis, stored here and applied to this transform only at the end
    /// of Start.
    /// </summary>
    private float planetRingRotX;
    private float planetRingRotY;
    private float planetRingRotZ;
    // Use this for initialization
    void Start () {
        // The parent's position is the ring center, so this object must have a parent when Start
        // runs; reading position from a null parent throws.
        planetaryRingXpos = transform.parent.position.x;
        planetaryRingYpos = transform.parent.position.y;
        planetaryRingZpos = transform.parent.position.z;
        // Only the Z value survives, because the loop overwrites X and Y for every particle, so
        // all particles share this object's depth.
        planetaryRingInhabitantSpawnX = transform.position.x;
        planetaryRingInhabitantSpawnY = transform.position.y;
        planetaryRingInhabitantSpawnZ = transform.position.z;
        // The float overload of Random.Range includes both ends, so each angle falls between 0 and
        // 359 degrees.
        planetRingRotX = Random.Range (0f, 359f);
        planetRingRotY = Random.Range (0f, 359f);
        planetRingRotZ = Random.Range (0f, 359f);
        // The tilt is held at identity while particles are created. Each particle is spawned with
        // Quaternion.identity and then parented here, and assigning transform.parent keeps its
        // world position and rotation.
        transform.rotation = Quaternion.identity;
        // The int overload of Random.Range excludes its upper bound, giving 0 to 35, which matches
        // the highest index SpawnPlanetRingParticle handles.
        planetaryRingColor = Random.Range (0, 36);
        // Example: a roll of 0.5 places every particle half a unit from the parent's position in X
        // and Y.
        planetaryRingRadius = Random.Range (0.25f, 0.75f);
        planetaryRingRadiusZ = Random.Range (0f, 0.9f);
        // Step per particle in radians, between 0.1 and 0.3.
        planetaryRingCosineInc = Random.Range (0.1f, 0.3f);
        planetaryRingCosineZInc = Random.Range (0.1f, 0.3f);
        planetaryRingCosineIncStart = planetaryRingCosineInc;
        planetaryRingCosineZIncStart = planetaryRingCosineZInc;
        planetaryRingCosineStart = planetaryRingCosine;
        planetaryRingCosineZStart = planetaryRingCosineZ;
        // The float roll is truncated by the cast, so the count is 50 to 149, and 150 only when
        // the roll lands exactly on the top value.
        planetaryRingInhabitantCount = (int)Random.Range (50f, 150f);
        // The total sweep is count times step. It runs from 5 radians (50 × 0.1, under one full
        // turn, which leaves an arc of the circle empty) up to about 45 radians (150 × 0.3,
        // roughly seven turns), where later laps overlap earlier ones.
        for (int i = 0; i < planetaryRingInhabitantCount; i++) {
            // The angle advances before the spawn, so the first particle sits at one step past the
            // start angle rather than at it.
            planetaryRingCosine = planetaryRingCosine + planetaryRingCosineInc;
            // X is the cosine component of the point on the circle, scaled by the radius and
            // shifted to the ring center.
            planetaryRingInhabitantSpawnX = planetaryRingRadius * Mathf.Cos (planetaryRingCosine) + planetaryRingXpos;
            // cos(θ + π/2) equals −sin θ, so Y = center − r·sin θ, and the point moves clockwise
            // as θ grows in an x-right, y-up view. Example with r = 0.5 and θ = 0.2: X ≈ center +
            // 0.490 and Y ≈ center − 0.099.
            planetaryRingInhabitantSpawnY = planetaryRingRadius * Mathf.Cos (planetaryRingCosine + 90f * Mathf.Deg2Rad) + planetaryRingYpos;
            // The spawn method takes no arguments and reads the three spawn fields, so they must
            // be written before each call, as the two lines above do.
            SpawnPlanetRingParticle ();
        }

        if (planetaryRingsCount > 0) {
            for (int i = 0; i < planetaryRingsCount; i++) {
                planetaryRingCosineInc = planetaryRingCosineIncStart;
                planetaryRingCosine = planetaryRingCosineStart;
                planetaryRingCosineZ = planetaryRingCosineZStart;
                for (int j = 0; j < planetaryRingInhabitantCount; j++) {
                    planetaryRingCosine = planetaryRingCosine + planetaryRingCosineInc;
                    planetaryRingInhabitantSpawnX = planetaryRingRadius * Mathf.Cos (planetaryRingCosine + 90f * Mathf.Deg2Rad) + planetaryRingXpos;
                    planetaryRingInhabitantSpawnY = planetaryRingRadius * Mathf.Cos (planetaryRingCosine + 180f * Mathf.Deg2Rad) + planetaryRingYpos;
                    SpawnPlanetRingParticle ();
                }
            }
        }
        // The Euler angles are applied after spawning, so the parented particles turn with the
        // ring.
        transform.rotation = Quaternion.Euler (planetRingRotX, planetRingRotY, planetRingRotZ);
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Creates one particle at the current spawn fields with no rotation and parents it to this
    /// transform, so the tilt applied at the end of Start carries it along. The children then turn
    /// about this object's own position, which is the ring center only when this object sits at its
    /// parent's position. The prefab path is the fixed folder plus "planetaryRingParticle" and the
    /// index as two digits, and it has to exist under a Resources folder, or Instantiate receives
    /// null and fails.
    /// </summary>
    void SpawnPlanetRingParticle(){
        // Every branch repeats one pattern: load the numbered prefab, instantiate it at the spawn
        // point with identity rotation, cast it to GameObject, and set its parent. The checks are
        // separate ifs rather than else-ifs, so every comparison runs on each call, but at most
        // one can match. An index outside 0 to 35 spawns nothing.
        if(planetaryRingColor == 0)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle00"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;
        // Index 1 loads the prefab whose suffix is "01"; the suffix is always the index written
        // with two digits.
        if(planetaryRingColor == 1)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle01"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 2)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle02"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 3)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle03"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 4)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle04"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 5)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle05"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        // From here on, each branch differs from the others only in the compared index and the
        // matching suffix in the path.
        if(planetaryRingColor == 6)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle06"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 7)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle07"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 8)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle08"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 9)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle09"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        // Indices of 10 and above already have two digits, so the suffix is the plain number, here
        // "10".
        if(planetaryRingColor == 10)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle10"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 11)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle11"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 12)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle12"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 13)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle13"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 14)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle14"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 15)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle15"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 16)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle16"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 17)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle17"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        // Because the index is rolled once in Start, every particle of a ring goes through this
        // same branch, giving the ring one uniform prefab.
        if(planetaryRingColor == 18)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle18"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 19)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle19"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 20)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle20"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 21)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle21"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 22)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle22"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 23)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle23"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 24)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle24"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 25)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle25"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        // Each call loads the prefab by path again rather than holding a reference, so the path
        // text must match the asset name exactly for every index.
        if(planetaryRingColor == 26)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle26"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 27)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle27"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 28)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle28"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 29)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle29"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 30)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle30"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 31)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle31"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 32)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle32"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 33)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle33"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        if(planetaryRingColor == 34)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle34"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;

        // Index 35 is the last one handled, which is one below the exclusive upper bound of 36
        // used when Start rolls the index.
        if(planetaryRingColor == 35)
            (Instantiate(Resources.Load("Prefabs/2D/Background/RingParticles/planetaryRingParticle35"), new Vector3(planetaryRingInhabitantSpawnX, planetaryRingInhabitantSpawnY, planetaryRingInhabitantSpawnZ), Quaternion.identity) as GameObject).transform.parent = transform;  
    }

    

}
