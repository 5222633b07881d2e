/*
 * Displays the ScoreCount.audioMusic setting as one of ten sprites and refreshes it every frame.
 * Start puts the 0 sprite on an empty SpriteRenderer. Update calls ChangeSprite, which picks the
 * sprite whose number equals the setting.
 */
using UnityEngine;

public class changeOptionsMusicW : MonoBehaviour {

  public Sprite musicW0;
  public Sprite musicW1;
  public Sprite musicW2;
  public Sprite musicW3;
  public Sprite musicW4;
  public Sprite musicW5;
  public Sprite musicW6;
  public Sprite musicW7;
  public Sprite musicW8;
  public Sprite musicW9;

  /// <summary>
  /// Static: all instances share this renderer, the one from the last instance whose Start ran.
  /// </summary>
  private static SpriteRenderer spriteRenderer;

  void Start () {

    spriteRenderer = GetComponent<SpriteRenderer>();

    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = musicW0;
    }

  }

  void Update () {

    ChangeSprite();

  }

  void ChangeSprite()
  {

    // A setting outside 0 to 9 matches none of these checks and leaves the current sprite in
    // place.
    if (ScoreCount.audioMusic == 0)
    {
      spriteRenderer.sprite = musicW0;
    }

    if (ScoreCount.audioMusic == 1)
    {
      spriteRenderer.sprite = musicW1;
    }

    if (ScoreCount.audioMusic == 2)
    {
      spriteRenderer.sprite = musicW2;
    }

    if (ScoreCount.audioMusic == 3)
    {
      spriteRenderer.sprite = musicW3;
    }

    if (ScoreCount.audioMusic == 4)
    {
      spriteRenderer.sprite = musicW4;
    }

    if (ScoreCount.audioMusic == 5)
    {
      spriteRenderer.sprite = musicW5;
    }

    if (ScoreCount.audioMusic == 6)
    {
      spriteRenderer.sprite = musicW6;
    }

    if (ScoreCount.audioMusic == 7)
    {
      spriteRenderer.sprite = musicW7;
    }

    if (ScoreCount.audioMusic == 8)
    {
      spriteRenderer.sprite = musicW8;
    }

    if (ScoreCount.audioMusic == 9)
    {
      spriteRenderer.sprite = musicW9;
    }

  }

}
