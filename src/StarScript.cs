using UnityEngine;

/// <summary>
/// Background star that scrolls left each frame and removes itself once past the left limit.
/// </summary>
public class StarScript : MonoBehaviour
{

    public float movement;
    public float starXpos;

    // Use this for initialization
    void Start()
    {
        movement = Random.Range(0.01f, 0.03f);
    }

    // Update is called once per frame
    void Update()
    {
        starXpos = transform.position.x;
        transform.position += -transform.right * movement;
        // Uses the position read before this frame's move, so removal lags one frame.
        if (starXpos < ScoreCount.gNegXLimit - 150)
        {
            Destroy(gameObject);
        }
    }
}
