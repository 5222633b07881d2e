/*
 * Shows an icon for player three's shield state from the static flag array
 * ScoreCount.PlayerThrShieldBool. Start and Update scan the flags for the first true entry and
 * record its index and the matching entry of ScoreCount.PlayerThrShieldCount. Update then has
 * ChangeDebugDisplayPlayerThrShieldSprite pick the icon by a fixed priority over flags 0 to 3, or
 * the none icon when all four are false.
 */
using UnityEngine;

public class debugDisplayPlayerThrShieldIcon : MonoBehaviour {

	public Sprite debugDisplayPlayerThrShieldNone;

	public Sprite debugDisplayPlayerThrShieldForce;
	public Sprite debugDisplayPlayerThrShieldMega;
    public Sprite debugDisplayPlayerThrShieldPhase;
    public Sprite debugDisplayPlayerThrShieldAbsorb;

    /// <summary>
    /// Static, so every instance of this class shares one renderer reference, and each instance's
    /// Start overwrites it with its own renderer.
    /// </summary>
    static SpriteRenderer debugDisplayPlayerThrShieldSelect;

    /// <summary>
    /// Set by the scan to the first true flag's index and its count; if no flag is true, both keep
    /// their last values, which start at 0.
    /// </summary>
    private int debugDisplayPlayerThrShieldValue;
    private int debugDisplayPlayerThrShieldValueSelect;

    // Use this for initialization
    void Start()
    {
        // The break stops at the lowest true index, so with flags 1 and 2 both true the index is
        // 1.
        for (int i = 0; i < ScoreCount.PlayerThrShieldBool.Length; i++)
        {
            if (ScoreCount.PlayerThrShieldBool[i])
            {
                debugDisplayPlayerThrShieldValueSelect = i;
                debugDisplayPlayerThrShieldValue = ScoreCount.PlayerThrShieldCount[i];
                break;
            }
        }

        debugDisplayPlayerThrShieldSelect = GetComponent<SpriteRenderer>();

        // An empty renderer starts with the Force icon; the first Update then replaces it from the
        // flags.
        if (debugDisplayPlayerThrShieldSelect.sprite == null)
        {
            debugDisplayPlayerThrShieldSelect.sprite = debugDisplayPlayerThrShieldForce;
        }
    }
	
	// Update is called once per frame
	void Update () {

        for (int i = 0; i < ScoreCount.PlayerThrShieldBool.Length; i++)
        {
            if (ScoreCount.PlayerThrShieldBool[i])
            {
                debugDisplayPlayerThrShieldValueSelect = i;
                debugDisplayPlayerThrShieldValue = ScoreCount.PlayerThrShieldCount[i];
                break;
            }
        }

        ChangeDebugDisplayPlayerThrShieldSprite();
    }

    /// <summary>
    /// Reads indexes 0 to 3 directly, so the flag array must hold at least four entries.
    /// </summary>
    void ChangeDebugDisplayPlayerThrShieldSprite()
	{
        // The "none" icon is used only when flags 0 to 3 are all false.
        if (!ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2] && !ScoreCount.PlayerThrShieldBool[3])
        {
            debugDisplayPlayerThrShieldSelect.sprite = debugDisplayPlayerThrShieldNone;
        }
        else
        {
            // The loop body tests fixed indexes, and this branch is reached only when one of flags
            // 0 to 3 is true, so the first pass assigns and breaks. The test order gives Force
            // priority over Mega, then Phase, then Absorb: with flags 1 and 3 both true, Mega is
            // shown.
            for (int i = 0; i < ScoreCount.PlayerThrShieldBool.Length; i++)
            {
                if (ScoreCount.PlayerThrShieldBool[0])
                {
                    debugDisplayPlayerThrShieldSelect.sprite = debugDisplayPlayerThrShieldForce;
                    break;
                }
                if (ScoreCount.PlayerThrShieldBool[1])
                {
                    debugDisplayPlayerThrShieldSelect.sprite = debugDisplayPlayerThrShieldMega;
                    break;
                }
                if (ScoreCount.PlayerThrShieldBool[2])
                {
                    debugDisplayPlayerThrShieldSelect.sprite = debugDisplayPlayerThrShieldPhase;
                    break;
                }
                if (ScoreCount.PlayerThrShieldBool[3])
                {
                    debugDisplayPlayerThrShieldSelect.sprite = debugDisplayPlayerThrShieldAbsorb;
                    break;
                }
            }
        }
    }
}
