/*
 * Moves a pickup box at a random per-frame drift and spin, and counts down a lifetime chosen from
 * ScoreCount.gameDifficulty. Once it has two seconds left, or as soon as it crosses an inner
 * border, the box switches its Animator to a flicker state. It is destroyed when the timer runs
 * out, when it crosses a wider outer border, or when the active colony mode has drops turned off.
 */
using UnityEngine;

public partial class ItemBoxMovement : MonoBehaviour {
	public float itemBoxMovementX;
	public float itemBoxMovementY;
	public float itemBoxRotation;

	private float itemXpos;
	private float itemYpos;

	private int plNum;

	private float itemTimer;

	private int flickerSet;
	private Animator itemBoxAnimator;
	private const int itemBoxFlicker = 1;
	private int currentItemBoxAnimState;

	public AudioClip jingle;

	private float windowW;
	private float windowH;

	private float negXLimit;
	private float posXLimit;
	private float negYLimit;
	private float posYLimit;

	private float negXLimitTwo;
	private float posXLimitTwo;
	private float negYLimitTwo;
	private float posYLimitTwo;

	private bool itemMoving = true;

	// Use this for initialization
	void Awake () {
		// Random.Range with ints excludes the upper bound, so 1..9 minus 5 gives -4..4. A roll of
		// 9 moves the box 0.004 units every frame, not scaled by deltaTime, and a roll of 5 gives
		// no drift.
		itemBoxMovementX = (Random.Range(1,10)-5)* .001f;
		itemBoxMovementY = (Random.Range(1,10)-5)* .001f;
		itemBoxRotation = (Random.Range(1,10)-5)*0.5f;
	
	if (ScoreCount.gameDifficulty == 0) {
		itemTimer = 15f;
		}
	
	if (ScoreCount.gameDifficulty == 1) {
		itemTimer = 10f;
		}
	
	if (ScoreCount.gameDifficulty == 2) {
		itemTimer = 5f;
		}
		
	// This runs after the difficulty checks, so black-hole boxes always get 5 seconds.
	if (this.gameObject.tag == "itemBlackHole") {
		itemTimer = 5f;
		}
	itemBoxAnimator = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	// Boxes tagged itemLife never count down, so only the borders or the colony flags remove them.
	if (this.gameObject.tag != "itemLife") {
		itemTimer -= Time.deltaTime;
		}
		
	itemXpos = this.gameObject.transform.position.x;
	itemYpos = this.gameObject.transform.position.y;
	
	//The Window
	windowW = Screen.width;
	windowH = Screen.height;
	//border Limits
	negXLimit = windowW/windowH/ - .6554f -.4f;
	// Division binds first, so this is aspect/0.6554 + 0.4. At 16:9 that is 1.778/0.6554 + 0.4,
	// about 3.11.
	posXLimit = windowW/windowH/  .6554f +.4f;
	negXLimitTwo = windowW/windowH/ - .5805f -.4f;
	posXLimitTwo = windowW/windowH/  .5805f +.4f;
	
		if (itemMoving) {
		//normal movement
		this.gameObject.transform.position += -transform.right*itemBoxMovementX;
		this.gameObject.transform.position += -transform.up*itemBoxMovementY;
		transform.Rotate(0f,0f, itemBoxRotation*-Time.deltaTime);
		}
		
		// The flickerSet guard makes the state change fire only once.
		if (itemTimer <= 2 && flickerSet != itemBoxFlicker && itemXpos > negXLimit && (itemXpos < posXLimit) && itemYpos > -2.5f && itemYpos < 3.3f && this.gameObject.tag != "itemLife") {
			flickerSet = itemBoxFlicker;
			changeItemBoxState(flickerSet);
			}
		if (itemXpos<negXLimit || itemXpos>posXLimit || itemYpos <-2.5f || itemYpos> 3.3f) {
			if (flickerSet != itemBoxFlicker) {
			// Crossing the inner border cuts the remaining life to two seconds.
			itemTimer = 2f;
			flickerSet = itemBoxFlicker;
			changeItemBoxState(flickerSet);
			}
		}
	
		if (itemXpos < negXLimitTwo || itemXpos > posXLimitTwo || itemYpos < -2.75f || itemYpos > 3.5f) {
			Destroy(gameObject);
			}
		
		if (itemTimer <= 0) {
			Destroy(gameObject);
			}
		if (ScoreCount.colonyCampaignDropsActive == false && ScoreCount.colonyCampaignActive == true) {
			Destroy(gameObject);
			}
		if (ScoreCount.colonyWarfareDropsActive == false && ScoreCount.colonyWarfareActive == true) {
			Destroy(gameObject);
			}
		
		if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true){
			itemMoving = false;
			}
		if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false) {
			itemMoving = true;
			}
		
	}
	
	   void OnCollisionEnter () {
		AudioSource.PlayClipAtPoint(jingle, transform.position);
	}
	
}
