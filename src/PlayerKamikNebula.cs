/*
 * Drifts and spins the object by small random amounts chosen once at creation, then destroys it
 * after half a second.
 */
using UnityEngine;

public class PlayerKamikNebula : MonoBehaviour
{
    public float kamikNebulaMovementX;
    public float kamikNebulaMovementY;
    public float kamikNebulaRotation;
    private float kamikNebulaXpos;
    private float kamikNebulaYpos;

    private float kamikNebulaTimer = 0.5f;

    void Awake()
    {
        // Integer Random.Range excludes 10, so this gives -4..4 steps; e.g. 9 gives 4 * 0.0025 =
        // 0.01 units per frame.
        kamikNebulaMovementX = ((Random.Range(1, 10) - 5) * 0.0025f);
        kamikNebulaMovementY = ((Random.Range(1, 10) - 5) * 0.0025f);
        kamikNebulaRotation = ((Random.Range(1, 10) - 5) * 0.5f);
    }

    void Update()
    {
        kamikNebulaXpos = transform.position.x;
        kamikNebulaYpos = transform.position.y;

        transform.position += -transform.right * kamikNebulaMovementX;
        transform.position += -transform.up * kamikNebulaMovementY;

        // Scaled by deltaTime, so rotation is in degrees per second, while the moves above are per
        // frame.
        transform.Rotate(0,0,kamikNebulaRotation * -Time.deltaTime);

        kamikNebulaTimer -= Time.deltaTime;

        // Reached about half a second after creation.
        if (kamikNebulaTimer <= 0) {
            Destroy(gameObject);
        }
    }
}
