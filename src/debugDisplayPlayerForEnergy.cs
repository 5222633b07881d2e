/*
 * Picks one of 21 meter sprites in 5-point bands from ScoreCount.debugPlayerForEnergy, then copies
 * ScoreCount.PlayerForEnergy into that field. Because Update chooses the sprite before copying,
 * the meter shows the energy as it stood after the previous frame's copy. The bands are half-open
 * and disjoint, so at most one branch assigns per call.
 */
using UnityEngine;

public class debugDisplayPlayerForEnergy : MonoBehaviour {

    /// <summary>
    /// Inspector slots. The number in each name is the lower bound of the band that selects it,
    /// except 100, which needs an exact value.
    /// </summary>
    public Sprite debugDisplayPlayerForEnergy100;

    public Sprite debugDisplayPlayerForEnergy095;
    public Sprite debugDisplayPlayerForEnergy090;
    public Sprite debugDisplayPlayerForEnergy085;
    public Sprite debugDisplayPlayerForEnergy080;
    public Sprite debugDisplayPlayerForEnergy075;
    public Sprite debugDisplayPlayerForEnergy070;

    public Sprite debugDisplayPlayerForEnergy065;
    public Sprite debugDisplayPlayerForEnergy060;
    public Sprite debugDisplayPlayerForEnergy055;
    public Sprite debugDisplayPlayerForEnergy050;
    public Sprite debugDisplayPlayerForEnergy045;
    public Sprite debugDisplayPlayerForEnergy040;

    public Sprite debugDisplayPlayerForEnergy035;
    public Sprite debugDisplayPlayerForEnergy030;
    public Sprite debugDisplayPlayerForEnergy025;
    public Sprite debugDisplayPlayerForEnergy020;
    public Sprite debugDisplayPlayerForEnergy015;
    public Sprite debugDisplayPlayerForEnergy010;

    public Sprite debugDisplayPlayerForEnergy005;

    public Sprite debugDisplayPlayerForEnergy000;
    /// <summary>
    /// This field is static, so all instances share one renderer: the one whose Start ran last.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerForEnergySelect;

    // Use this for initialization
    void Start () {

        debugDisplayPlayerForEnergySelect = GetComponent<SpriteRenderer>();

        if (debugDisplayPlayerForEnergySelect.sprite == null) {

            // Only fills an empty renderer, so a sprite set in the editor is kept until a band
            // matches.
            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy075;
        }
    }
	
	// Update is called once per frame
	void Update () {

        ChangeDebugDisplayPlayerForEnergyMeterSprite();

        // Copied after the sprite change, so the next frame's call reads this value.
        ScoreCount.debugPlayerForEnergy = ScoreCount.PlayerForEnergy;
    }

    void ChangeDebugDisplayPlayerForEnergyMeterSprite() {

        // Exact equality: only 100 itself picks the full sprite. Anything above 100 matches no
        // band and keeps the previous sprite.
        if (ScoreCount.debugPlayerForEnergy == 100f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy100;
        }

        // Each band is [n, n+5). For example, 73.5 fails the 75 band and lands in [70, 75),
        // picking debugDisplayPlayerForEnergy070.
        if (ScoreCount.debugPlayerForEnergy >= 95f && ScoreCount.debugPlayerForEnergy < 100f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy095;
        }

        if (ScoreCount.debugPlayerForEnergy >= 90f && ScoreCount.debugPlayerForEnergy < 95f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy090;
        }

        if (ScoreCount.debugPlayerForEnergy >= 85f && ScoreCount.debugPlayerForEnergy < 90f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy085;
        }

        if (ScoreCount.debugPlayerForEnergy >= 80f && ScoreCount.debugPlayerForEnergy < 85f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy080;
        }

        if (ScoreCount.debugPlayerForEnergy >= 75f && ScoreCount.debugPlayerForEnergy < 80f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy075;
        }

        if (ScoreCount.debugPlayerForEnergy >= 70f && ScoreCount.debugPlayerForEnergy < 75f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy070;
        }



        // The same 5-point pattern continues downward. Because the ranges are disjoint, the order
        // of these checks does not change the result.
        if (ScoreCount.debugPlayerForEnergy >= 65f && ScoreCount.debugPlayerForEnergy < 70f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy065;
        }

        if (ScoreCount.debugPlayerForEnergy >= 60f && ScoreCount.debugPlayerForEnergy < 65f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy060;
        }

        if (ScoreCount.debugPlayerForEnergy >= 55f && ScoreCount.debugPlayerForEnergy < 60f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy055;
        }

        if (ScoreCount.debugPlayerForEnergy >= 50f && ScoreCount.debugPlayerForEnergy < 55f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy050;
        }

        if (ScoreCount.debugPlayerForEnergy >= 45f && ScoreCount.debugPlayerForEnergy < 50f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy045;
        }

        if (ScoreCount.debugPlayerForEnergy >= 40f && ScoreCount.debugPlayerForEnergy < 45f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy040;
        }



        // A value exactly on a boundary, such as 35, belongs to the higher band, because each
        // lower bound is inclusive and each upper bound exclusive.
        if (ScoreCount.debugPlayerForEnergy >= 35f && ScoreCount.debugPlayerForEnergy < 40f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy035;
        }

        if (ScoreCount.debugPlayerForEnergy >= 30f && ScoreCount.debugPlayerForEnergy < 35f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy030;
        }

        if (ScoreCount.debugPlayerForEnergy >= 25f && ScoreCount.debugPlayerForEnergy < 30f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy025;
        }

        if (ScoreCount.debugPlayerForEnergy >= 20f && ScoreCount.debugPlayerForEnergy < 25f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy020;
        }

        if (ScoreCount.debugPlayerForEnergy >= 15f && ScoreCount.debugPlayerForEnergy < 20f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy015;
        }

        if (ScoreCount.debugPlayerForEnergy >= 10f && ScoreCount.debugPlayerForEnergy < 15f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy010;
        }



        if (ScoreCount.debugPlayerForEnergy >= 5f && ScoreCount.debugPlayerForEnergy < 10f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy005;
        }



        // The lower bound of 0 means 4.9 picks the empty sprite, but a negative energy matches no
        // band and leaves the sprite unchanged.
        if (ScoreCount.debugPlayerForEnergy >= 0f && ScoreCount.debugPlayerForEnergy < 5f) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy000;
        }
    }
}
