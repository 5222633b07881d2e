/*
 * Swaps player two's energy icon between a normal and a dark sprite each frame, based on
 * ScoreCount.PlayerTwoEnergySwitch; the renderer is held in a static field shared by all
 * instances.
 */
using UnityEngine;

public class debugDisplayPlayerTwoEnergyIcon : MonoBehaviour
{

    static SpriteRenderer debugDisplayPlayerTwoEnergySelect;
    public Sprite debugDisplayPlayerTwoEnergy;
    public Sprite debugDisplayPlayerTwoDarkEnergy;

    void Start()
    {

        debugDisplayPlayerTwoEnergySelect = GetComponent<SpriteRenderer>();
        if (debugDisplayPlayerTwoEnergySelect.sprite == null)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy;
        }
    }

    void Update()
    {

        ChangeDebugDisplayPlayerTwoEnergySprite();
    }

    void ChangeDebugDisplayPlayerTwoEnergySprite()
    {
        // Below 2 shows the normal sprite and exactly 2 the dark one; any value above 2 matches
        // neither branch and leaves the current sprite.
        if (ScoreCount.PlayerTwoEnergySwitch < 2)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy;
        }

        if (ScoreCount.PlayerTwoEnergySwitch == 2)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoDarkEnergy;
        }

    }
}
