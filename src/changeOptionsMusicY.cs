/*
 * Mirrors ScoreCount.audioMusic as one of ten sprites, read again each frame. Start fills an empty
 * SpriteRenderer with musicY0. Update calls ChangeSprite, which matches the setting against 0 to 9
 * and assigns the sprite with the same number.
 */
using UnityEngine;

public class changeOptionsMusicY : MonoBehaviour {

  public Sprite musicY0;
  public Sprite musicY1;
  public Sprite musicY2;
  public Sprite musicY3;
  public Sprite musicY4;
  public Sprite musicY5;
  public Sprite musicY6;
  public Sprite musicY7;
  public Sprite musicY8;
  public Sprite musicY9;

  /// <summary>
  /// Static, so one renderer reference is shared by every instance: the one set by the most recent
  /// Start.
  /// </summary>
  private static SpriteRenderer spriteRenderer;

  void Start () {

    spriteRenderer = GetComponent<SpriteRenderer>();

    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = musicY0;
    }

  }

  void Update () {

    ChangeSprite();

  }

  void ChangeSprite()
  {

    // If audioMusic is below 0 or above 9, no check passes and the previous sprite remains.
    if (ScoreCount.audioMusic == 0)
    {
      spriteRenderer.sprite = musicY0;
    }

    if (ScoreCount.audioMusic == 1)
    {
      spriteRenderer.sprite = musicY1;
    }

    if (ScoreCount.audioMusic == 2)
    {
      spriteRenderer.sprite = musicY2;
    }

    if (ScoreCount.audioMusic == 3)
    {
      spriteRenderer.sprite = musicY3;
    }

    if (ScoreCount.audioMusic == 4)
    {
      spriteRenderer.sprite = musicY4;
    }

    if (ScoreCount.audioMusic == 5)
    {
      spriteRenderer.sprite = musicY5;
    }

    if (ScoreCount.audioMusic == 6)
    {
      spriteRenderer.sprite = musicY6;
    }

    if (ScoreCount.audioMusic == 7)
    {
      spriteRenderer.sprite = musicY7;
    }

    if (ScoreCount.audioMusic == 8)
    {
      spriteRenderer.sprite = musicY8;
    }

    if (ScoreCount.audioMusic == 9)
    {
      spriteRenderer.sprite = musicY9;
    }

  }

}
