/*
 * Shows one of eleven digit sprites for ScoreCount.PlayerForLives every frame. Counts 0 through 9
 * each have their own sprite, and every count above 9 shares the Ten sprite. A negative count
 * matches no branch, so the last sprite stays on screen.
 */
using UnityEngine;

public class debugDisplayPlayerForLives : MonoBehaviour {

    public Sprite debugDisplayPlayerForLivesZer;
    public Sprite debugDisplayPlayerForLivesOne;
    public Sprite debugDisplayPlayerForLivesTwo;
    public Sprite debugDisplayPlayerForLivesThr;
    public Sprite debugDisplayPlayerForLivesFor;
    public Sprite debugDisplayPlayerForLivesFiv;
    public Sprite debugDisplayPlayerForLivesSix;
    public Sprite debugDisplayPlayerForLivesSev;
    public Sprite debugDisplayPlayerForLivesEig;
    public Sprite debugDisplayPlayerForLivesNin;
    public Sprite debugDisplayPlayerForLivesTen;
    /// <summary>
    /// This field is static, so all instances share the renderer of whichever Start ran last, and
    /// only that one is updated.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerForLivesSelect;

    // Use this for initialization
    void Start () {

        debugDisplayPlayerForLivesSelect = GetComponent<SpriteRenderer>();

        if (debugDisplayPlayerForLivesSelect.sprite == null) {

            // An empty renderer starts on the three-lives sprite. A sprite set in the editor is
            // kept until Update replaces it.
            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesThr;
        }
    }
	
	// Update is called once per frame
	void Update () {

        ChangeDebugDisplayPlayerForLivesSprite();
    }

    void ChangeDebugDisplayPlayerForLivesSprite() {

        // Each check is an exact equality on a different value, so at most one branch assigns per
        // frame and their order does not matter.
        if (ScoreCount.PlayerForLives == 0) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesZer;
        }

        if (ScoreCount.PlayerForLives == 1) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesOne;
        }

        if (ScoreCount.PlayerForLives == 2) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesTwo;
        }

        if (ScoreCount.PlayerForLives == 3) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesThr;
        }

        if (ScoreCount.PlayerForLives == 4) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesFor;
        }

        if (ScoreCount.PlayerForLives == 5) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesFiv;
        }

        if (ScoreCount.PlayerForLives == 6) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesSix;
        }

        if (ScoreCount.PlayerForLives == 7) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesSev;
        }

        if (ScoreCount.PlayerForLives == 8) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesEig;
        }

        if (ScoreCount.PlayerForLives == 9) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesNin;
        }

        // Example: 12 lives shows the Ten sprite, the same as 10, because the display has no digit
        // beyond nine.
        if (ScoreCount.PlayerForLives > 9) {

            debugDisplayPlayerForLivesSelect.sprite = debugDisplayPlayerForLivesTen;
        }
    }
}
