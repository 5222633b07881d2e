/*
 * Shows one of ten sprites on this object's SpriteRenderer to match
 * ScoreCount.colonyWarfareGameDifficulty, and checks the value again every frame. Start puts the 0
 * sprite on an empty renderer. Update then calls ChangeSprite, which maps values 0 to 9 onto the
 * sprite field with the same number.
 */
using UnityEngine;

public class changeColonyWarfareDifficultyY : MonoBehaviour {

  public Sprite cCWDiffY0;
  public Sprite cCWDiffY1;
  public Sprite cCWDiffY2;
  public Sprite cCWDiffY3;
  public Sprite cCWDiffY4;
  public Sprite cCWDiffY5;
  public Sprite cCWDiffY6;
  public Sprite cCWDiffY7;
  public Sprite cCWDiffY8;
  public Sprite cCWDiffY9;

  /// <summary>
  /// Static, so every instance of this class shares one reference: the renderer of whichever
  /// instance ran Start last.
  /// </summary>
  private static SpriteRenderer spriteRenderer;

  void Start () {

    spriteRenderer = GetComponent<SpriteRenderer>();

    // A sprite already set on the renderer is kept until the first Update replaces it.
    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = cCWDiffY0;
    }

  }

  void Update () {

    ChangeSprite();

  }

  void ChangeSprite()
  {

    // Values outside 0 to 9 match no branch, so the sprite stays as it was.
    if (ScoreCount.colonyWarfareGameDifficulty == 0)
    {
      spriteRenderer.sprite = cCWDiffY0;
    }

    if (ScoreCount.colonyWarfareGameDifficulty == 1)
    {
      spriteRenderer.sprite = cCWDiffY1;
    }

    if (ScoreCount.colonyWarfareGameDifficulty == 2)
    {
      spriteRenderer.sprite = cCWDiffY2;
    }

    if (ScoreCount.colonyWarfareGameDifficulty == 3)
    {
      spriteRenderer.sprite = cCWDiffY3;
    }

    if (ScoreCount.colonyWarfareGameDifficulty == 4)
    {
      spriteRenderer.sprite = cCWDiffY4;
    }

    if (ScoreCount.colonyWarfareGameDifficulty == 5)
    {
      spriteRenderer.sprite = cCWDiffY5;
    }

    if (ScoreCount.colonyWarfareGameDifficulty == 6)
    {
      spriteRenderer.sprite = cCWDiffY6;
    }

    if (ScoreCount.colonyWarfareGameDifficulty == 7)
    {
      spriteRenderer.sprite = cCWDiffY7;
    }

    if (ScoreCount.colonyWarfareGameDifficulty == 8)
    {
      spriteRenderer.sprite = cCWDiffY8;
    }

    if (ScoreCount.colonyWarfareGameDifficulty == 9)
    {
      spriteRenderer.sprite = cCWDiffY9;
    }

  }

}
