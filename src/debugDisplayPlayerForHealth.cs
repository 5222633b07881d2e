/*
 * Picks one of 21 health meter sprites in 5-point bands from ScoreCount.debugPlayerForHealth, then
 * copies ScoreCount.PlayerForHealth into that field. Since the sprite is chosen before the copy,
 * the meter shows the health as it stood after the previous frame's copy. The bands are disjoint,
 * so at most one branch assigns per call.
 */
using UnityEngine;

public class debugDisplayPlayerForHealth : MonoBehaviour {

    /// <summary>
    /// Inspector slots. Each number is the lower bound of the band that selects the sprite, except
    /// 100, which needs an exact match, and 000, which has no lower bound.
    /// </summary>
    public Sprite debugDisplayPlayerForHealth100;

    public Sprite debugDisplayPlayerForHealth095;
    public Sprite debugDisplayPlayerForHealth090;
    public Sprite debugDisplayPlayerForHealth085;
    public Sprite debugDisplayPlayerForHealth080;
    public Sprite debugDisplayPlayerForHealth075;
    public Sprite debugDisplayPlayerForHealth070;

    public Sprite debugDisplayPlayerForHealth065;
    public Sprite debugDisplayPlayerForHealth060;
    public Sprite debugDisplayPlayerForHealth055;
    public Sprite debugDisplayPlayerForHealth050;
    public Sprite debugDisplayPlayerForHealth045;
    public Sprite debugDisplayPlayerForHealth040;

    public Sprite debugDisplayPlayerForHealth035;
    public Sprite debugDisplayPlayerForHealth030;
    public Sprite debugDisplayPlayerForHealth025;
    public Sprite debugDisplayPlayerForHealth020;
    public Sprite debugDisplayPlayerForHealth015;
    public Sprite debugDisplayPlayerForHealth010;

    public Sprite debugDisplayPlayerForHealth005;

    public Sprite debugDisplayPlayerForHealth000;
    /// <summary>
    /// This field is static, so all instances share the renderer found by the last Start to run.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerForHealthSelect;

    // Use this for initialization
    void Start () {

        debugDisplayPlayerForHealthSelect = GetComponent<SpriteRenderer>();

        if (debugDisplayPlayerForHealthSelect.sprite == null) {

            // An empty renderer starts on the 75 sprite. A sprite set in the editor is kept until
            // a band matches.
            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth075;
        }
    }
	
	// Update is called once per frame
	void Update () {

        ChangeDebugDisplayPlayerForHealthMeterSprite();

        // Copied after the sprite change, so the next frame reads this value.
        ScoreCount.debugPlayerForHealth = ScoreCount.PlayerForHealth;
    }

    void ChangeDebugDisplayPlayerForHealthMeterSprite() {

        // Only exactly 100 picks the full sprite. Values above 100 match no band and keep the
        // previous sprite.
        if (ScoreCount.debugPlayerForHealth == 100f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth100;
        }

        // Bands are [n, n+5). Example: 42.0 fails the 45 band and falls in [40, 45), choosing
        // debugDisplayPlayerForHealth040.
        if (ScoreCount.debugPlayerForHealth >= 95f && ScoreCount.debugPlayerForHealth < 100f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth095;
        }

        if (ScoreCount.debugPlayerForHealth >= 90f && ScoreCount.debugPlayerForHealth < 95f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth090;
        }

        if (ScoreCount.debugPlayerForHealth >= 85f && ScoreCount.debugPlayerForHealth < 90f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth085;
        }

        if (ScoreCount.debugPlayerForHealth >= 80f && ScoreCount.debugPlayerForHealth < 85f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth080;
        }

        if (ScoreCount.debugPlayerForHealth >= 75f && ScoreCount.debugPlayerForHealth < 80f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth075;
        }

        if (ScoreCount.debugPlayerForHealth >= 70f && ScoreCount.debugPlayerForHealth < 75f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth070;
        }



        // The same pattern continues. Because the ranges do not overlap, reordering these checks
        // would not change the result.
        if (ScoreCount.debugPlayerForHealth >= 65f && ScoreCount.debugPlayerForHealth < 70f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth065;
        }

        if (ScoreCount.debugPlayerForHealth >= 60f && ScoreCount.debugPlayerForHealth < 65f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth060;
        }

        if (ScoreCount.debugPlayerForHealth >= 55f && ScoreCount.debugPlayerForHealth < 60f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth055;
        }

        if (ScoreCount.debugPlayerForHealth >= 50f && ScoreCount.debugPlayerForHealth < 55f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth050;
        }

        if (ScoreCount.debugPlayerForHealth >= 45f && ScoreCount.debugPlayerForHealth < 50f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth045;
        }

        if (ScoreCount.debugPlayerForHealth >= 40f && ScoreCount.debugPlayerForHealth < 45f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth040;
        }



        // A boundary value such as 35 goes to the higher band, because lower bounds are inclusive
        // and upper bounds exclusive.
        if (ScoreCount.debugPlayerForHealth >= 35f && ScoreCount.debugPlayerForHealth < 40f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth035;
        }

        if (ScoreCount.debugPlayerForHealth >= 30f && ScoreCount.debugPlayerForHealth < 35f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth030;
        }

        if (ScoreCount.debugPlayerForHealth >= 25f && ScoreCount.debugPlayerForHealth < 30f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth025;
        }

        if (ScoreCount.debugPlayerForHealth >= 20f && ScoreCount.debugPlayerForHealth < 25f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth020;
        }

        if (ScoreCount.debugPlayerForHealth >= 15f && ScoreCount.debugPlayerForHealth < 20f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth015;
        }

        if (ScoreCount.debugPlayerForHealth >= 10f && ScoreCount.debugPlayerForHealth < 15f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth010;
        }



        if (ScoreCount.debugPlayerForHealth >= 5f && ScoreCount.debugPlayerForHealth < 10f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth005;
        }

        // With no lower bound, any value below 5, including negatives, shows the empty sprite.
        if (ScoreCount.debugPlayerForHealth < 5f) {

            debugDisplayPlayerForHealthSelect.sprite = debugDisplayPlayerForHealth000;
        }
    }
}
