/*
 * Keeps a sprite-based health meter in step with the health of whichever player
 * ScoreCount.debugPlayerNum selects. Start caches the SpriteRenderer on the same GameObject and
 * gives it a mid-range default. Every frame, Update runs ChangeHealthMeterSprite, which reads one
 * of four ScoreCount health fields and maps it onto one of twenty-one sprites in steps of five.
 * The meter holds no health state of its own, so whatever code writes ScoreCount's static fields
 * drives the display, and a change shows on the next frame. A value that falls outside every range
 * leaves the current sprite in place.
 */
using UnityEngine;

/// <summary>
/// Twenty-one sprites are assigned in the Inspector, one per five-point step. A field left
/// unassigned sets the renderer's sprite to null when its range is hit, so the meter draws nothing
/// for that range.
/// </summary>
public class debugCPanelHealth : MonoBehaviour {
    /// <summary>
    /// Shown only when the selected health equals exactly 100. Each field from health095 down to
    /// health005 covers the half-open range from its number up to the next step; for example,
    /// health060 covers 60 up to but not including 65.
    /// </summary>
    public Sprite health100;
    public Sprite health095;
    public Sprite health090;
    public Sprite health085;
    public Sprite health080;
    public Sprite health075;
    public Sprite health070;
    public Sprite health065;
    public Sprite health060;
    public Sprite health055;
    public Sprite health050;
    public Sprite health045;
    public Sprite health040;
    public Sprite health035;
    public Sprite health030;
    public Sprite health025;
    public Sprite health020;
    public Sprite health015;
    public Sprite health010;
    public Sprite health005;
    /// <summary>
    /// Used for anything below 5, including zero and negative health, because the lowest branch has
    /// no lower bound.
    /// </summary>
    public Sprite health000;

    /// <summary>
    /// Static, so one reference is shared by every instance of this component. Each instance's
    /// Start overwrites it with its own renderer, and every instance's Update then writes to
    /// whichever renderer was stored last.
    /// </summary>
    private static SpriteRenderer healthMeterChange;

    /// <summary>
    /// Runs before the first Update of an enabled component, which matters because
    /// ChangeHealthMeterSprite uses the cached renderer directly.
    /// </summary>
    void Start () {
        // The GameObject must carry a SpriteRenderer; if none is attached, GetComponent returns
        // null and the check on the next line throws.
        healthMeterChange = GetComponent<SpriteRenderer>();
        // Fills in a default only when the renderer has no sprite set in the scene. A sprite
        // chosen in the editor is kept until the first Update replaces it; health075 is the same
        // sprite the mapping picks for 75 up to 80.
        if (healthMeterChange.sprite == null) {
            healthMeterChange.sprite = health075;
        }
    }
	
    /// <summary>
    /// Recomputes every frame rather than reacting to changes, so the meter is never more than one
    /// frame behind ScoreCount.
    /// </summary>
    void Update () {
        ChangeHealthMeterSprite();
    }

    /// <summary>
    /// There are four identical blocks, one per player number, and only the block whose number
    /// equals ScoreCount.debugPlayerNum runs, so any other player number leaves the sprite as it
    /// was. Inside a block the ifs are not chained with else, but their ranges do not overlap, so
    /// at most one assignment happens per frame.
    /// </summary>
    void ChangeHealthMeterSprite() {
        // Worked example: with debugPlayerNum 1 and debugPlayerOneHealth 63, the test 60 <= 63 <
        // 65 is the only one that holds, so health060 is shown. The value 63 fails 65 <= x and
        // every other bound.
        if (ScoreCount.debugPlayerNum == 1) {
            // Exact equality: 100 is the only value that shows the full meter. Anything above 100
            // matches neither this test nor any range below, so the previous sprite stays.
            if (ScoreCount.debugPlayerOneHealth == 100) {
                healthMeterChange.sprite = health100;
            }
            // The lower bound is inclusive and the upper bound exclusive, and this pattern repeats
            // down to 5, so a boundary value such as 95 or 50 belongs to the higher sprite.
            if ((ScoreCount.debugPlayerOneHealth >= 95) && (ScoreCount.debugPlayerOneHealth < 100)) {
                healthMeterChange.sprite = health095;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 90) && (ScoreCount.debugPlayerOneHealth < 95)) {
                healthMeterChange.sprite = health090;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 85) && (ScoreCount.debugPlayerOneHealth < 90)) {
                healthMeterChange.sprite = health085;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 80) && (ScoreCount.debugPlayerOneHealth < 85)) {
                healthMeterChange.sprite = health080;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 75) && (ScoreCount.debugPlayerOneHealth < 80)) {
                healthMeterChange.sprite = health075;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 70) && (ScoreCount.debugPlayerOneHealth < 75)) {
                healthMeterChange.sprite = health070;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 65) && (ScoreCount.debugPlayerOneHealth < 70)) {
                healthMeterChange.sprite = health065;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 60) && (ScoreCount.debugPlayerOneHealth < 65)) {
                healthMeterChange.sprite = health060;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 55) && (ScoreCount.debugPlayerOneHealth < 60)) {
                healthMeterChange.sprite = health055;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 50) && (ScoreCount.debugPlayerOneHealth < 55)) {
                healthMeterChange.sprite = health050;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 45) && (ScoreCount.debugPlayerOneHealth < 50)) {
                healthMeterChange.sprite = health045;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 40) && (ScoreCount.debugPlayerOneHealth < 45)) {
                healthMeterChange.sprite = health040;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 35) && (ScoreCount.debugPlayerOneHealth < 40)) {
                healthMeterChange.sprite = health035;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 30) && (ScoreCount.debugPlayerOneHealth < 35)) {
                healthMeterChange.sprite = health030;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 25) && (ScoreCount.debugPlayerOneHealth < 30)) {
                healthMeterChange.sprite = health025;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 20) && (ScoreCount.debugPlayerOneHealth < 25)) {
                healthMeterChange.sprite = health020;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 15) && (ScoreCount.debugPlayerOneHealth < 20)) {
                healthMeterChange.sprite = health015;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 10) && (ScoreCount.debugPlayerOneHealth < 15)) {
                healthMeterChange.sprite = health010;
            }
            if ((ScoreCount.debugPlayerOneHealth >= 5) && (ScoreCount.debugPlayerOneHealth < 10)) {
                healthMeterChange.sprite = health005;
            }
            // Open-ended at the bottom: 4, 0 and any negative value all show health000.
            if (ScoreCount.debugPlayerOneHealth < 5) {
                healthMeterChange.sprite = health000;
            }
        }

        // Same mapping as player one, reading debugPlayerTwoHealth instead. The four blocks have
        // to be edited together to keep the steps the same for every player.
        if (ScoreCount.debugPlayerNum == 2) {
            if (ScoreCount.debugPlayerTwoHealth == 100) {
                healthMeterChange.sprite = health100;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 95) && (ScoreCount.debugPlayerTwoHealth < 100)) {
                healthMeterChange.sprite = health095;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 90) && (ScoreCount.debugPlayerTwoHealth < 95)) {
                healthMeterChange.sprite = health090;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 85) && (ScoreCount.debugPlayerTwoHealth < 90)) {
                healthMeterChange.sprite = health085;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 80) && (ScoreCount.debugPlayerTwoHealth < 85)) {
                healthMeterChange.sprite = health080;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 75) && (ScoreCount.debugPlayerTwoHealth < 80)) {
                healthMeterChange.sprite = health075;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 70) && (ScoreCount.debugPlayerTwoHealth < 75)) {
                healthMeterChange.sprite = health070;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 65) && (ScoreCount.debugPlayerTwoHealth < 70)) {
                healthMeterChange.sprite = health065;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 60) && (ScoreCount.debugPlayerTwoHealth < 65)) {
                healthMeterChange.sprite = health060;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 55) && (ScoreCount.debugPlayerTwoHealth < 60)) {
                healthMeterChange.sprite = health055;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 50) && (ScoreCount.debugPlayerTwoHealth < 55)) {
                healthMeterChange.sprite = health050;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 45) && (ScoreCount.debugPlayerTwoHealth < 50)) {
                healthMeterChange.sprite = health045;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 40) && (ScoreCount.debugPlayerTwoHealth < 45)) {
                healthMeterChange.sprite = health040;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 35) && (ScoreCount.debugPlayerTwoHealth < 40)) {
                healthMeterChange.sprite = health035;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 30) && (ScoreCount.debugPlayerTwoHealth < 35)) {
                healthMeterChange.sprite = health030;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 25) && (ScoreCount.debugPlayerTwoHealth < 30)) {
                healthMeterChange.sprite = health025;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 20) && (ScoreCount.debugPlayerTwoHealth < 25)) {
                healthMeterChange.sprite = health020;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 15) && (ScoreCount.debugPlayerTwoHealth < 20)) {
                healthMeterChange.sprite = health015;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 10) && (ScoreCount.debugPlayerTwoHealth < 15)) {
                healthMeterChange.sprite = health010;
            }
            if ((ScoreCount.debugPlayerTwoHealth >= 5) && (ScoreCount.debugPlayerTwoHealth < 10)) {
                healthMeterChange.sprite = health005;
            }
            // Same open bottom as player one: zero and negative health show health000.
            if (ScoreCount.debugPlayerTwoHealth < 5) {
                healthMeterChange.sprite = health000;
            }
        }

        // Player three reads debugPlayerThrHealth with the same steps.
        if (ScoreCount.debugPlayerNum == 3) {
            if (ScoreCount.debugPlayerThrHealth == 100) {
                healthMeterChange.sprite = health100;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 95) && (ScoreCount.debugPlayerThrHealth < 100)) {
                healthMeterChange.sprite = health095;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 90) && (ScoreCount.debugPlayerThrHealth < 95)) {
                healthMeterChange.sprite = health090;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 85) && (ScoreCount.debugPlayerThrHealth < 90)) {
                healthMeterChange.sprite = health085;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 80) && (ScoreCount.debugPlayerThrHealth < 85)) {
                healthMeterChange.sprite = health080;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 75) && (ScoreCount.debugPlayerThrHealth < 80)) {
                healthMeterChange.sprite = health075;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 70) && (ScoreCount.debugPlayerThrHealth < 75)) {
                healthMeterChange.sprite = health070;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 65) && (ScoreCount.debugPlayerThrHealth < 70)) {
                healthMeterChange.sprite = health065;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 60) && (ScoreCount.debugPlayerThrHealth < 65)) {
                healthMeterChange.sprite = health060;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 55) && (ScoreCount.debugPlayerThrHealth < 60)) {
                healthMeterChange.sprite = health055;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 50) && (ScoreCount.debugPlayerThrHealth < 55)) {
                healthMeterChange.sprite = health050;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 45) && (ScoreCount.debugPlayerThrHealth < 50)) {
                healthMeterChange.sprite = health045;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 40) && (ScoreCount.debugPlayerThrHealth < 45)) {
                healthMeterChange.sprite = health040;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 35) && (ScoreCount.debugPlayerThrHealth < 40)) {
                healthMeterChange.sprite = health035;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 30) && (ScoreCount.debugPlayerThrHealth < 35)) {
                healthMeterChange.sprite = health030;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 25) && (ScoreCount.debugPlayerThrHealth < 30)) {
                healthMeterChange.sprite = health025;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 20) && (ScoreCount.debugPlayerThrHealth < 25)) {
                healthMeterChange.sprite = health020;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 15) && (ScoreCount.debugPlayerThrHealth < 20)) {
                healthMeterChange.sprite = health015;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 10) && (ScoreCount.debugPlayerThrHealth < 15)) {
                healthMeterChange.sprite = health010;
            }
            if ((ScoreCount.debugPlayerThrHealth >= 5) && (ScoreCount.debugPlayerThrHealth < 10)) {
                healthMeterChange.sprite = health005;
            }
            if (ScoreCount.debugPlayerThrHealth < 5) {
                healthMeterChange.sprite = health000;
            }
        }

        // Player four reads debugPlayerForHealth. After this block nothing else sets the sprite,
        // so an unmatched player number or health value keeps last frame's sprite.
        if (ScoreCount.debugPlayerNum == 4) {
            if (ScoreCount.debugPlayerForHealth == 100) {
                healthMeterChange.sprite = health100;
            }
            if ((ScoreCount.debugPlayerForHealth >= 95) && (ScoreCount.debugPlayerForHealth < 100)) {
                healthMeterChange.sprite = health095;
            }
            if ((ScoreCount.debugPlayerForHealth >= 90) && (ScoreCount.debugPlayerForHealth < 95)) {
                healthMeterChange.sprite = health090;
            }
            if ((ScoreCount.debugPlayerForHealth >= 85) && (ScoreCount.debugPlayerForHealth < 90)) {
                healthMeterChange.sprite = health085;
            }
            if ((ScoreCount.debugPlayerForHealth >= 80) && (ScoreCount.debugPlayerForHealth < 85)) {
                healthMeterChange.sprite = health080;
            }
            if ((ScoreCount.debugPlayerForHealth >= 75) && (ScoreCount.debugPlayerForHealth < 80)) {
                healthMeterChange.sprite = health075;
            }
            if ((ScoreCount.debugPlayerForHealth >= 70) && (ScoreCount.debugPlayerForHealth < 75)) {
                healthMeterChange.sprite = health070;
            }
            if ((ScoreCount.debugPlayerForHealth >= 65) && (ScoreCount.debugPlayerForHealth < 70)) {
                healthMeterChange.sprite = health065;
            }
            if ((ScoreCount.debugPlayerForHealth >= 60) && (ScoreCount.debugPlayerForHealth < 65)) {
                healthMeterChange.sprite = health060;
            }
            if ((ScoreCount.debugPlayerForHealth >= 55) && (ScoreCount.debugPlayerForHealth < 60)) {
                healthMeterChange.sprite = health055;
            }
            if ((ScoreCount.debugPlayerForHealth >= 50) && (ScoreCount.debugPlayerForHealth < 55)) {
                healthMeterChange.sprite = health050;
            }
            if ((ScoreCount.debugPlayerForHealth >= 45) && (ScoreCount.debugPlayerForHealth < 50)) {
                healthMeterChange.sprite = health045;
            }
            if ((ScoreCount.debugPlayerForHealth >= 40) && (ScoreCount.debugPlayerForHealth < 45)) {
                healthMeterChange.sprite = health040;
            }
            if ((ScoreCount.debugPlayerForHealth >= 35) && (ScoreCount.debugPlayerForHealth < 40)) {
                healthMeterChange.sprite = health035;
            }
            if ((ScoreCount.debugPlayerForHealth >= 30) && (ScoreCount.debugPlayerForHealth < 35)) {
                healthMeterChange.sprite = health030;
            }
            if ((ScoreCount.debugPlayerForHealth >= 25) && (ScoreCount.debugPlayerForHealth < 30)) {
                healthMeterChange.sprite = health025;
            }
            if ((ScoreCount.debugPlayerForHealth >= 20) && (ScoreCount.debugPlayerForHealth < 25)) {
                healthMeterChange.sprite = health020;
            }
            if ((ScoreCount.debugPlayerForHealth >= 15) && (ScoreCount.debugPlayerForHealth < 20)) {
                healthMeterChange.sprite = health015;
            }
            if ((ScoreCount.debugPlayerForHealth >= 10) && (ScoreCount.debugPlayerForHealth < 15)) {
                healthMeterChange.sprite = health010;
            }
            if ((ScoreCount.debugPlayerForHealth >= 5) && (ScoreCount.debugPlayerForHealth < 10)) {
                healthMeterChange.sprite = health005;
            }
            // Example: a health of 2 fails every bounded range because each needs at least 5, so
            // it lands here on health000.
            if (ScoreCount.debugPlayerForHealth < 5) {
                healthMeterChange.sprite = health000;
            }
        }
    }
}
