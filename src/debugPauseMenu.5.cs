using UnityEngine;

public partial class debugPauseMenu : MonoBehaviour {

	void Update () {

		//The debug control panel reads its input every frame while the debug pause is on.
		//SelectDebugMenu counts the time between inputs (dcpTimer) down to 0 at its end
		if (ScoreCount.debugPause == true) {
			SelectDebugMenu();
		}
	}
}
