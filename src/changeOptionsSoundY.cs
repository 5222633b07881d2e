/*
 * Mirrors ScoreCount.audioSound with one of ten sprites, re-checked each frame. Start sets soundY0
 * when the SpriteRenderer has no sprite. Update calls ChangeSprite, which assigns the sprite
 * numbered like the current setting.
 */
using UnityEngine;

public class changeOptionsSoundY : MonoBehaviour {

  public Sprite soundY0;
  public Sprite soundY1;
  public Sprite soundY2;
  public Sprite soundY3;
  public Sprite soundY4;
  public Sprite soundY5;
  public Sprite soundY6;
  public Sprite soundY7;
  public Sprite soundY8;
  public Sprite soundY9;

  /// <summary>
  /// Static, so every instance uses one shared renderer reference, the one from the last Start to
  /// run.
  /// </summary>
  private static SpriteRenderer spriteRenderer;

  void Start () {

    spriteRenderer = GetComponent<SpriteRenderer>();

    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = soundY0;
    }

  }

  void Update () {

    ChangeSprite();

  }

  void ChangeSprite()
  {

    // Values other than 0 to 9 trigger no assignment, leaving the current sprite unchanged.
    if (ScoreCount.audioSound == 0)
    {
      spriteRenderer.sprite = soundY0;
    }

    if (ScoreCount.audioSound == 1)
    {
      spriteRenderer.sprite = soundY1;
    }

    if (ScoreCount.audioSound == 2)
    {
      spriteRenderer.sprite = soundY2;
    }

    if (ScoreCount.audioSound == 3)
    {
      spriteRenderer.sprite = soundY3;
    }

    if (ScoreCount.audioSound == 4)
    {
      spriteRenderer.sprite = soundY4;
    }

    if (ScoreCount.audioSound == 5)
    {
      spriteRenderer.sprite = soundY5;
    }

    if (ScoreCount.audioSound == 6)
    {
      spriteRenderer.sprite = soundY6;
    }

    if (ScoreCount.audioSound == 7)
    {
      spriteRenderer.sprite = soundY7;
    }

    if (ScoreCount.audioSound == 8)
    {
      spriteRenderer.sprite = soundY8;
    }

    if (ScoreCount.audioSound == 9)
    {
      spriteRenderer.sprite = soundY9;
    }

  }

}
