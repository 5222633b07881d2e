using UnityEngine;

public class debugSA : MonoBehaviour {
    public Sprite saDarkSmall;
    public Sprite saBlueSmall;
    public Sprite saRedYellowSmall;
    public Sprite saBrownSmall;
    public Sprite saWhiteSmall;
    public Sprite saYellowSmall;
    public Sprite saIcicleSmall;
    public Sprite saXenonSmall;
    public Sprite saHydroSmall;
    public Sprite saMicroSmall;
    public Sprite saHyperSmall;
    public Sprite saKamikSmall;
    public Sprite saFusionSmall;
    public Sprite saYellowRedSmall;
    public Sprite saSilverSmall;
    public Sprite saDarkMega;
    public Sprite saBlueMega;
    public Sprite saRedYellowMega;
    public Sprite saBrownMega;
    public Sprite saWhiteMega;
    public Sprite saYellowMega;
    public Sprite saIcicleMega;
    public Sprite saXenonMega;
    public Sprite saHydroMega;
    public Sprite saMicroMega;
    public Sprite saHyperMega;
    public Sprite saKamikMega;
    public Sprite saFusionMega;
    public Sprite saYellowRedMega;
    public Sprite saSilverMega;
    public Sprite saDarkCylo;
    public Sprite saBlueCylo;
    public Sprite saRedYellowCylo;
    public Sprite saBrownCylo;
    public Sprite saWhiteCylo;
    public Sprite saYellowCylo;
    public Sprite saIcicleCylo;
    public Sprite saXenonCylo;
    public Sprite saHydroCylo;
    public Sprite saMicroCylo;
    public Sprite saHyperCylo;
    public Sprite saKamikCylo;
    public Sprite saFusionCylo;
    public Sprite saYellowRedCylo;
    public Sprite saSilverCylo;
    private static SpriteRenderer saSelector;

    // Use this for initialization
    void Start() {
        // saSelector is static, so with more than one debugSA in the scene they all share one
        // renderer: the last Start to run wins and every instance's Update writes to that one.
        saSelector = GetComponent<SpriteRenderer>();
        // Keeps a sprite already assigned in the editor; only an empty renderer falls back to the
        // dark small sprite.
        if (saSelector.sprite == null) {
            saSelector.sprite = saDarkSmall;
        }
    }

    // Update is called once per frame
    void Update() {
        ChangeDebugsaSprite();
    }

    /// <summary>
    /// Maps debugSpawns.debugSelectorSA to a sprite in three blocks of fifteen: 1-15 are the Small
    /// sprites, 16-30 the Mega and 31-45 the Cylo, each block in the same colour order (Dark, Blue,
    /// RedYellow, Brown, White, Yellow, Icicle, Xenon, Hydro, Micro, Hyper, Kamik, Fusion,
    /// YellowRed, Silver). For example 23 is 15 + 8, the eighth colour of the Mega block, so Xenon
    /// Mega. A value of 0 or outside 1-45 matches no branch and leaves the last sprite shown.
    /// </summary>
    private void ChangeDebugsaSprite() {
        // The tests are separate ifs, not else-ifs, so all 45 comparisons run every frame; at most
        // one can match because each checks a distinct value.
        if (debugSpawns.debugSelectorSA == 1) {
            saSelector.sprite = saDarkSmall;
        }
        if (debugSpawns.debugSelectorSA == 2) {
            saSelector.sprite = saBlueSmall;
        }
        if (debugSpawns.debugSelectorSA == 3) {
            saSelector.sprite = saRedYellowSmall;
        }
        if (debugSpawns.debugSelectorSA == 4) {
            saSelector.sprite = saBrownSmall;
        }
        if (debugSpawns.debugSelectorSA == 5) {
            saSelector.sprite = saWhiteSmall;
        }
        if (debugSpawns.debugSelectorSA == 6) {
            saSelector.sprite = saYellowSmall;
        }
        if (debugSpawns.debugSelectorSA == 7) {
            saSelector.sprite = saIcicleSmall;
        }
        if (debugSpawns.debugSelectorSA == 8) {
            saSelector.sprite = saXenonSmall;
        }
        if (debugSpawns.debugSelectorSA == 9) {
            saSelector.sprite = saHydroSmall;
        }
        if (debugSpawns.debugSelectorSA == 10) {
            saSelector.sprite = saMicroSmall;
        }
        if (debugSpawns.debugSelectorSA == 11) {
            saSelector.sprite = saHyperSmall;
        }
        if (debugSpawns.debugSelectorSA == 12) {
            saSelector.sprite = saKamikSmall;
        }
        if (debugSpawns.debugSelectorSA == 13) {
            saSelector.sprite = saFusionSmall;
        }
        if (debugSpawns.debugSelectorSA == 14) {
            saSelector.sprite = saYellowRedSmall;
        }
        if (debugSpawns.debugSelectorSA == 15) {
            saSelector.sprite = saSilverSmall;
        }
        if (debugSpawns.debugSelectorSA == 16) {
            saSelector.sprite = saDarkMega;
        }
        if (debugSpawns.debugSelectorSA == 17) {
            saSelector.sprite = saBlueMega;
        }
        if (debugSpawns.debugSelectorSA == 18) {
            saSelector.sprite = saRedYellowMega;
        }
        if (debugSpawns.debugSelectorSA == 19) {
            saSelector.sprite = saBrownMega;
        }
        if (debugSpawns.debugSelectorSA == 20) {
            saSelector.sprite = saWhiteMega;
        }
        if (debugSpawns.debugSelectorSA == 21) {
            saSelector.sprite = saYellowMega;
        }
        if (debugSpawns.debugSelectorSA == 22) {
            saSelector.sprite = saIcicleMega;
        }
        if (debugSpawns.debugSelectorSA == 23) {
            saSelector.sprite = saXenonMega;
        }
        if (debugSpawns.debugSelectorSA == 24) {
            saSelector.sprite = saHydroMega;
        }
        if (debugSpawns.debugSelectorSA == 25) {
            saSelector.sprite = saMicroMega;
        }
        if (debugSpawns.debugSelectorSA == 26) {
            saSelector.sprite = saHyperMega;
        }
        if (debugSpawns.debugSelectorSA == 27) {
            saSelector.sprite = saKamikMega;
        }
        if (debugSpawns.debugSelectorSA == 28) {
            saSelector.sprite = saFusionMega;
        }
        if (debugSpawns.debugSelectorSA == 29) {
            saSelector.sprite = saYellowRedMega;
        }
        if (debugSpawns.debugSelectorSA == 30) {
            saSelector.sprite = saSilverMega;
        }
        if (debugSpawns.debugSelectorSA == 31) {
            saSelector.sprite = saDarkCylo;
        }
        if (debugSpawns.debugSelectorSA == 32) {
            saSelector.sprite = saBlueCylo;
        }
        if (debugSpawns.debugSelectorSA == 33) {
            saSelector.sprite = saRedYellowCylo;
        }
        if (debugSpawns.debugSelectorSA == 34) {
            saSelector.sprite = saBrownCylo;
        }
        if (debugSpawns.debugSelectorSA == 35) {
            saSelector.sprite = saWhiteCylo;
        }
        if (debugSpawns.debugSelectorSA == 36) {
            saSelector.sprite = saYellowCylo;
        }
        if (debugSpawns.debugSelectorSA == 37) {
            saSelector.sprite = saIcicleCylo;
        }
        if (debugSpawns.debugSelectorSA == 38) {
            saSelector.sprite = saXenonCylo;
        }
        if (debugSpawns.debugSelectorSA == 39) {
            saSelector.sprite = saHydroCylo;
        }
        if (debugSpawns.debugSelectorSA == 40) {
            saSelector.sprite = saMicroCylo;
        }
        if (debugSpawns.debugSelectorSA == 41) {
            saSelector.sprite = saHyperCylo;
        }
        if (debugSpawns.debugSelectorSA == 42) {
            saSelector.sprite = saKamikCylo;
        }
        if (debugSpawns.debugSelectorSA == 43) {
            saSelector.sprite = saFusionCylo;
        }
        if (debugSpawns.debugSelectorSA == 44) {
            saSelector.sprite = saYellowRedCylo;
        }
        if (debugSpawns.debugSelectorSA == 45) {
            saSelector.sprite = saSilverCylo;
        }     
    }
}

/// <summary>
/// Same layout as debugSA, but driven by debugSpawns.debugSelectorSS and using its own set of 45
/// sprites.
/// </summary>
public class debugSS : MonoBehaviour {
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
        ssSelector = GetComponent<SpriteRenderer>();
        // A sprite set in the editor is left as is; only an empty renderer gets the dark small
        // sprite.
        if (ssSelector.sprite == null) {
            ssSelector.sprite = ssDarkSmall;
        }
    }

    // Update is called once per frame
    void Update() {
        ChangeDebugSSSprite();
    }

    /// <summary>
    /// Same index scheme as debugSA: 1-15 Small, 16-30 Mega, 31-45 Cylo, colours in one fixed order
    /// in each block. An index outside 1-45 keeps the previous sprite.
    /// </summary>
    private void ChangeDebugSSSprite() {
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
            ssSelector.sprite = ssSilverCylo;
        }
    }
}
