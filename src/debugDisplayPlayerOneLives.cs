/*
 * Shows player one's remaining lives as a single sprite chosen from eleven Inspector-assigned
 * images. It reads ScoreCount.PlayerOneLives every frame. Start finds the SpriteRenderer and gives
 * it a fallback image, and Update then replaces that image according to the current count.
 */
using UnityEngine;

public class debugDisplayPlayerOneLives : MonoBehaviour {

	public Sprite debugDisplayPlayerOneLivesZer;
	public Sprite debugDisplayPlayerOneLivesOne;
	public Sprite debugDisplayPlayerOneLivesTwo;
	public Sprite debugDisplayPlayerOneLivesThr;
	public Sprite debugDisplayPlayerOneLivesFor;
	public Sprite debugDisplayPlayerOneLivesFiv;
	public Sprite debugDisplayPlayerOneLivesSix;
	public Sprite debugDisplayPlayerOneLivesSev;
	public Sprite debugDisplayPlayerOneLivesEig;
	public Sprite debugDisplayPlayerOneLivesNin;
	public Sprite debugDisplayPlayerOneLivesTen;

	/// <summary>
	/// Because this field is static, every instance of this component shares one renderer
	/// reference. Whichever instance runs Start last supplies the renderer that all instances write
	/// to.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerOneLivesSelect;

	// Use this for initialization
	void Start () 
	{
		// The fallback image is only applied when the renderer had no sprite. The first Update
		// overwrites it for any count of zero or more.
		debugDisplayPlayerOneLivesSelect = GetComponent<SpriteRenderer>(); if (debugDisplayPlayerOneLivesSelect.sprite == null) debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesThr;
	}
	
	// Update is called once per frame
	void Update () 
	{ ChangeDebugDisplayPlayerOneLivesSprite();}

	void ChangeDebugDisplayPlayerOneLivesSprite ()
	{
		// Counts 0 to 9 each map to their own sprite, and anything above 9 maps to the Ten sprite.
		// A negative count matches no branch, so the previous sprite stays.
		if (ScoreCount.PlayerOneLives == 0)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesZer;}
		if (ScoreCount.PlayerOneLives == 1)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesOne;}
		if (ScoreCount.PlayerOneLives == 2)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesTwo;}
		if (ScoreCount.PlayerOneLives == 3)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesThr;}
		if (ScoreCount.PlayerOneLives == 4)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesFor;}
		if (ScoreCount.PlayerOneLives == 5)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesFiv;}
		if (ScoreCount.PlayerOneLives == 6)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesSix;}
		if (ScoreCount.PlayerOneLives == 7)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesSev;}
		if (ScoreCount.PlayerOneLives == 8)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesEig;}
		if (ScoreCount.PlayerOneLives == 9)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesNin;}
		if (ScoreCount.PlayerOneLives > 9)	{debugDisplayPlayerOneLivesSelect.sprite = debugDisplayPlayerOneLivesTen;}
	}
}
