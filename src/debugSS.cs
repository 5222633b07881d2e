/*
 * Each frame, reads the shared selector index debugSpawns.debugSelectorSS and shows the matching
 * sprite on a SpriteRenderer. Start fetches the renderer into the static ssSelector and gives it a
 * default sprite if it is empty. Update then re-applies the sprite for the current index on every
 * frame. Because ssSelector is static, several debugSS objects would all write to one renderer,
 * each using its own sprite fields.
 */
using UnityEngine;

/// <summary>
/// Same layout as debugSA, but driven by debugSpawns.debugSelectorSS and using its own set of 45
/// sprites.
/// </summary>
public class debugSS : MonoBehaviour {
    /// <summary>
    /// The 45 sprite fields are filled in the Inspector. A field left unassigned is null, so
    /// picking its index clears the renderer instead of keeping the old sprite.
    /// </summary>
    public Sprite ssDarkSmall;
    public Sprite ssBlueSmall;
    public Sprite ssRedYellowSmall;
    public Sprite ssBrownSmall;
    public Sprite ssWhiteSmall;
    public Sprite ssYellowSmall;
    public Sprite ssIcicleSmall;
    public Sprite ssXenonSmall;
    public Sprite ssHydroSmall;
    public Sprite ssMicroSmall;
    public Sprite ssHyperSmall;
    public Sprite ssKamikSmall;
    public Sprite ssFusionSmall;
    public Sprite ssYellowRedSmall;
    public Sprite ssSilverSmall;
    /// <summary>
    /// The Mega fields repeat the Small colour order, so each one's index is its position in this
    /// block plus 15.
    /// </summary>
    public Sprite ssDarkMega;
    public Sprite ssBlueMega;
    public Sprite ssRedYellowMega;
    public Sprite ssBrownMega;
    public Sprite ssWhiteMega;
    public Sprite ssYellowMega;
    public Sprite ssIcicleMega;
    public Sprite ssXenonMega;
    public Sprite ssHydroMega;
    public Sprite ssMicroMega;
    public Sprite ssHyperMega;
    public Sprite ssKamikMega;
    public Sprite ssFusionMega;
    public Sprite ssYellowRedMega;
    public Sprite ssSilverMega;
    /// <summary>
    /// The Cylo fields repeat the same colour order again, at indices 31 to 45.
    /// </summary>
    public Sprite ssDarkCylo;
    public Sprite ssBlueCylo;
    public Sprite ssRedYellowCylo;
    public Sprite ssBrownCylo;
    public Sprite ssWhiteCylo;
    public Sprite ssYellowCylo;
    public Sprite ssIcicleCylo;
    public Sprite ssXenonCylo;
    public Sprite ssHydroCylo;
    public Sprite ssMicroCylo;
    public Sprite ssHyperCylo;
    public Sprite ssKamikCylo;
    public Sprite ssFusionCylo;
    public Sprite ssYellowRedCylo;
    public Sprite ssSilverCylo;
    /// <summary>
    /// Static as well, so every debugSS instance shares the renderer taken by whichever Start ran
    /// last.
    /// </summary>
    private static SpriteRenderer ssSelector;

    // Use this for initialization
    void Start() {
        // The object needs its own SpriteRenderer, because ssSelector is used without a null check
        // here and on every frame after.
        ssSelector = GetComponent<SpriteRenderer>();
        // A sprite set in the editor is left as is; only an empty renderer gets the dark small
        // sprite.
        if (ssSelector.sprite == null) {
            // ssDarkSmall is also the sprite for index 1, so an empty renderer starts out as if
            // selector 1 were chosen.
            ssSelector.sprite = ssDarkSmall;
        }
    }

    // Update is called once per frame
    void Update() {
        // The index is polled on every frame rather than acted on when it changes, so the sprite
        // is reassigned each frame even when the index stays the same. Any change to
        // debugSelectorSS shows on the next frame.
        ChangeDebugSSSprite();
    }

    /// <summary>
    /// Same index scheme as debugSA: 1-15 Small, 16-30 Mega, 31-45 Cylo, colours in one fixed order
    /// in each block. An index outside 1-45 keeps the previous sprite.
    /// </summary>
    private void ChangeDebugSSSprite() {
        // These are separate ifs, not else-ifs. At most one can match, though, since each compares
        // the same value against a different constant, so their order does not matter. For
        // example, an index of 23 gives 23 - 15 = 8, the eighth colour (Xenon) in the Mega block,
        // so ssXenonMega is shown.
        if (debugSpawns.debugSelectorSS == 1) {
            ssSelector.sprite = ssDarkSmall;
        }
        if (debugSpawns.debugSelectorSS == 2) {
            ssSelector.sprite = ssBlueSmall;
        }
        if (debugSpawns.debugSelectorSS == 3) {
            ssSelector.sprite = ssRedYellowSmall;
        }
        if (debugSpawns.debugSelectorSS == 4) {
            ssSelector.sprite = ssBrownSmall;
        }
        if (debugSpawns.debugSelectorSS == 5) {
            ssSelector.sprite = ssWhiteSmall;
        }
        if (debugSpawns.debugSelectorSS == 6) {
            ssSelector.sprite = ssYellowSmall;
        }
        if (debugSpawns.debugSelectorSS == 7) {
            ssSelector.sprite = ssIcicleSmall;
        }
        if (debugSpawns.debugSelectorSS == 8) {
            ssSelector.sprite = ssXenonSmall;
        }
        if (debugSpawns.debugSelectorSS == 9) {
            ssSelector.sprite = ssHydroSmall;
        }
        if (debugSpawns.debugSelectorSS == 10) {
            ssSelector.sprite = ssMicroSmall;
        }
        if (debugSpawns.debugSelectorSS == 11) {
            ssSelector.sprite = ssHyperSmall;
        }
        if (debugSpawns.debugSelectorSS == 12) {
            ssSelector.sprite = ssKamikSmall;
        }
        if (debugSpawns.debugSelectorSS == 13) {
            ssSelector.sprite = ssFusionSmall;
        }
        if (debugSpawns.debugSelectorSS == 14) {
            ssSelector.sprite = ssYellowRedSmall;
        }
        if (debugSpawns.debugSelectorSS == 15) {
            ssSelector.sprite = ssSilverSmall;
        }
        // The Mega block starts here at 16, with the same colour sequence as the Small block.
        if (debugSpawns.debugSelectorSS == 16) {
            ssSelector.sprite = ssDarkMega;
        }
        if (debugSpawns.debugSelectorSS == 17) {
            ssSelector.sprite = ssBlueMega;
        }
        if (debugSpawns.debugSelectorSS == 18) {
            ssSelector.sprite = ssRedYellowMega;
        }
        if (debugSpawns.debugSelectorSS == 19) {
            ssSelector.sprite = ssBrownMega;
        }
        if (debugSpawns.debugSelectorSS == 20) {
            ssSelector.sprite = ssWhiteMega;
        }
        if (debugSpawns.debugSelectorSS == 21) {
            ssSelector.sprite = ssYellowMega;
        }
        if (debugSpawns.debugSelectorSS == 22) {
            ssSelector.sprite = ssIcicleMega;
        }
        if (debugSpawns.debugSelectorSS == 23) {
            ssSelector.sprite = ssXenonMega;
        }
        if (debugSpawns.debugSelectorSS == 24) {
            ssSelector.sprite = ssHydroMega;
        }
        if (debugSpawns.debugSelectorSS == 25) {
            ssSelector.sprite = ssMicroMega;
        }
        if (debugSpawns.debugSelectorSS == 26) {
            ssSelector.sprite = ssHyperMega;
        }
        if (debugSpawns.debugSelectorSS == 27) {
            ssSelector.sprite = ssKamikMega;
        }
        if (debugSpawns.debugSelectorSS == 28) {
            ssSelector.sprite = ssFusionMega;
        }
        if (debugSpawns.debugSelectorSS == 29) {
            ssSelector.sprite = ssYellowRedMega;
        }
        if (debugSpawns.debugSelectorSS == 30) {
            ssSelector.sprite = ssSilverMega;
        }
        // The Cylo block starts here at 31. For example, an index of 45 gives 45 - 30 = 15, the
        // fifteenth colour (Silver), so ssSilverCylo is shown.
        if (debugSpawns.debugSelectorSS == 31) {
            ssSelector.sprite = ssDarkCylo;
        }
        if (debugSpawns.debugSelectorSS == 32) {
            ssSelector.sprite = ssBlueCylo;
        }
        if (debugSpawns.debugSelectorSS == 33) {
            ssSelector.sprite = ssRedYellowCylo;
        }
        if (debugSpawns.debugSelectorSS == 34) {
            ssSelector.sprite = ssBrownCylo;
        }
        if (debugSpawns.debugSelectorSS == 35) {
            ssSelector.sprite = ssWhiteCylo;
        }
        if (debugSpawns.debugSelectorSS == 36) {
            ssSelector.sprite = ssYellowCylo;
        }
        if (debugSpawns.debugSelectorSS == 37) {
            ssSelector.sprite = ssIcicleCylo;
        }
        if (debugSpawns.debugSelectorSS == 38) {
            ssSelector.sprite = ssXenonCylo;
        }
        if (debugSpawns.debugSelectorSS == 39) {
            ssSelector.sprite = ssHydroCylo;
        }
        if (debugSpawns.debugSelectorSS == 40) {
            ssSelector.sprite = ssMicroCylo;
        }
        if (debugSpawns.debugSelectorSS == 41) {
            ssSelector.sprite = ssHyperCylo;
        }
        if (debugSpawns.debugSelectorSS == 42) {
            ssSelector.sprite = ssKamikCylo;
        }
        if (debugSpawns.debugSelectorSS == 43) {
            ssSelector.sprite = ssFusionCylo;
        }
        if (debugSpawns.debugSelectorSS == 44) {
            ssSelector.sprite = ssYellowRedCylo;
        }
        if (debugSpawns.debugSelectorSS == 45) {
            // This is the last case. An index of 0, a negative value or anything above 45 matches
            // none of the checks, so the renderer keeps whatever sprite it had before.
            ssSelector.sprite = ssSilverCylo;
        }
    }
}
