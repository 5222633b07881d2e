/*
 * Shows player four's shield icon. Slot 3 alone gives the absorber icon, slot 2 alone gives the
 * phase icon, and neither gives the empty sprite. Start sets it once, and Update repeats the
 * checks every frame.
 */
using UnityEngine;

public class PlayerForConflictHUDAbsorber : MonoBehaviour
{
static SpriteRenderer PlForCHUDAbS;
public Sprite PlForCHUDAbShieldNone;
public Sprite PlForCHUDAbShieldIcon;
public Sprite PlForCHUDPhShieldIcon;
	void Start ()
	{
		PlForCHUDAbS = GetComponent<SpriteRenderer> ();

if (!ScoreCount.PlayerForShieldBool[3] && !ScoreCount.PlayerForShieldBool[2]){
PlForCHUDAbS.sprite = PlForCHUDAbShieldNone;
}
if (ScoreCount.PlayerForShieldBool[3] &&  !ScoreCount.PlayerForShieldBool[2]){
PlForCHUDAbS.sprite = PlForCHUDAbShieldIcon;
}
if (ScoreCount.PlayerForShieldBool[2] &&  !ScoreCount.PlayerForShieldBool[3]){
PlForCHUDAbS.sprite = PlForCHUDPhShieldIcon;
}


}

	// Update is called once per frame
	void Update ()
	{

// With both slots on no branch matches, so the previous sprite stays.
if (!ScoreCount.PlayerForShieldBool[3] && !ScoreCount.PlayerForShieldBool[2] ){
PlForCHUDAbS.sprite = PlForCHUDAbShieldNone;
}

if (ScoreCount.PlayerForShieldBool[3] &&  !ScoreCount.PlayerForShieldBool[2] ){
PlForCHUDAbS.sprite = PlForCHUDAbShieldIcon;
}

if (ScoreCount.PlayerForShieldBool[2] && !ScoreCount.PlayerForShieldBool[3] ){
PlForCHUDAbS.sprite = PlForCHUDPhShieldIcon;
}

}
}
