/*
 * Shows the item chosen in a debug selector as a sprite on this object's SpriteRenderer. Each
 * frame, Update reads debugSpawns.debugSelectorItems and assigns the sprite for that number, so
 * the icon follows the selection.
 */
using UnityEngine;

public class debugItemSelector : MonoBehaviour
{
	public Sprite itemHealth;
	public Sprite itemEnergy;
	public Sprite itemSuperHealth;
	public Sprite itemLife;
	public Sprite itemDarkEnergy;
	public Sprite itemForceShield;
	public Sprite itemMegaShield;
	public Sprite itemPhaseShield;
	public Sprite itemAbsorber;
	public Sprite itemFleet;
	public Sprite score500;
	public Sprite score5000;
	public Sprite score10000;
	public Sprite score25000;
	public Sprite score50000;
	public Sprite score100000;
	
	// variables
	private static SpriteRenderer itemSelector;

	// start
	private void Start()
	{
		itemSelector = GetComponent<SpriteRenderer>();
		// A missing sprite is replaced with the health sprite, which is also the one for selector
		// value 1.
		if(itemSelector.sprite == null)
		{
			itemSelector.sprite = itemHealth;
		}
	}

	// update
	private void Update()
	{
		ChangeDebugItemSprite();
	}

	// change sprite
	private void ChangeDebugItemSprite()
	{
		// Values 1 to 10 map to the item sprites and 11 to 16 to the score sprites in field order.
		// Any value outside 1 to 16, including 0, matches no branch and leaves the sprite as it
		// was.
		if(debugSpawns.debugSelectorItems == 1)
		{
			itemSelector.sprite = itemHealth;
		}
		if(debugSpawns.debugSelectorItems == 2)
		{
			itemSelector.sprite = itemEnergy;
		}
		if(debugSpawns.debugSelectorItems == 3)
		{
			itemSelector.sprite = itemSuperHealth;
		}
		if(debugSpawns.debugSelectorItems == 4)
		{
			itemSelector.sprite = itemLife;
		}
		if(debugSpawns.debugSelectorItems == 5)
		{
			itemSelector.sprite = itemDarkEnergy;
		}
		if(debugSpawns.debugSelectorItems == 6)
		{
			itemSelector.sprite = itemForceShield;
		}
		if(debugSpawns.debugSelectorItems == 7)
		{
			itemSelector.sprite = itemMegaShield;
		}
		if(debugSpawns.debugSelectorItems == 8)
		{
			itemSelector.sprite = itemPhaseShield;
		}
		if(debugSpawns.debugSelectorItems == 9)
		{
			itemSelector.sprite = itemAbsorber;
		}
		if(debugSpawns.debugSelectorItems == 10)
		{
			itemSelector.sprite = itemFleet;
		}
		if(debugSpawns.debugSelectorItems == 11)
		{
			itemSelector.sprite = score500;
		}
		if(debugSpawns.debugSelectorItems == 12)
		{
			itemSelector.sprite = score5000;
		}
		if(debugSpawns.debugSelectorItems == 13)
		{
			itemSelector.sprite = score10000;
		}
		if(debugSpawns.debugSelectorItems == 14)
		{
			itemSelector.sprite = score25000;
		}
		if(debugSpawns.debugSelectorItems == 15)
		{
			itemSelector.sprite = score50000;
		}
		if(debugSpawns.debugSelectorItems == 16)
		{
			itemSelector.sprite = score100000;
		}
	}
}
