/*
 * Sends the flicker parameter only for state 1 and only on a change; other values are just
 * recorded.
 */
using UnityEngine;

public partial class ItemBoxMovement : MonoBehaviour {

	void changeItemBoxState(int itemBoxState) {
		if (currentItemBoxAnimState == itemBoxState)
			return;
		
		switch (itemBoxState) {
		case 1:
			itemBoxAnimator.SetInteger ("itemFlicker", 1);
			break;
		}

		currentItemBoxAnimState = itemBoxState;
	}

}
