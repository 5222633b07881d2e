/*
 * Shows a preview sprite for the current value of debugSpawns.debugSelectorSA on this object's
 * SpriteRenderer. The 45 public sprites form three groups of fifteen, Small, Mega and Cylo, and
 * each group lists the same fifteen colours in the same order. Selector values 1 to 45 run through
 * the groups in that order. Start caches the renderer and gives it a default sprite, and Update
 * re-reads the selector every frame and applies the matching sprite.
 */
using UnityEngine;

public class debugSA : MonoBehaviour {
    /// <summary>
    /// Selector values 1 to 15 use these Small sprites in declaration order.
    /// </summary>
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
    /// <summary>
    /// Values 16 to 30 use the Mega sprites, in the same colour order as the Small ones.
    /// </summary>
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
    /// <summary>
    /// Values 31 to 45 use the Cylo sprites, again in the same colour order.
    /// </summary>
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
    /// <summary>
    /// Because this reference is static, every instance of debugSA shares it: it holds the renderer
    /// from whichever instance ran Start last, and every instance's Update writes to that one
    /// renderer.
    /// </summary>
    private static SpriteRenderer saSelector;

    // Use this for initialization
    void Start() {
        saSelector = GetComponent<SpriteRenderer>();
        // Falls back to the Dark Small sprite, the same one selector value 1 picks, only when the
        // renderer starts without a sprite.
        if (saSelector.sprite == null) {
            saSelector.sprite = saDarkSmall;
        }
    }

    // Update is called once per frame
    void Update() {
        // Polls the selector every frame, so any change to debugSpawns.debugSelectorSA appears
        // without further calls.
        ChangeDebugsaSprite();
    }

    /// <summary>
    /// For a selector value n from 1 to 45, the group is (n - 1) / 15, giving Small, Mega or Cylo.
    /// The colour is (n - 1) % 15 in the order Dark, Blue, RedYellow, Brown, White, Yellow, Icicle,
    /// Xenon, Hydro, Micro, Hyper, Kamik, Fusion, YellowRed, Silver. For example, 23 gives group 1
    /// and colour 7, which is saXenonMega. A value of 0 or above 45 matches no branch and keeps the
    /// current sprite.
    /// </summary>
    private void ChangeDebugsaSprite() {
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
        // Start of the Mega group: 16 is the Dark colour again.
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
        // Start of the Cylo group at 31.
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
        // 45 is the highest mapped value; larger selector values do not wrap around to the start.
        if (debugSpawns.debugSelectorSA == 45) {
            saSelector.sprite = saSilverCylo;
        }     
    }
}
