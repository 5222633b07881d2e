/*
 * Displays the ScoreCount.audioSound setting as one of ten sprites and updates it every frame.
 * Start gives an empty SpriteRenderer the soundW0 sprite. Update calls ChangeSprite, which selects
 * the sprite whose number matches the setting.
 */
using UnityEngine;

public class changeOptionsSoundW : MonoBehaviour {

  public Sprite soundW0;
  public Sprite soundW1;
  public Sprite soundW2;
  public Sprite soundW3;
  public Sprite soundW4;
  public Sprite soundW5;
  public Sprite soundW6;
  public Sprite soundW7;
  public Sprite soundW8;
  public Sprite soundW9;

  /// <summary>
  /// Static: shared by all instances and pointing at the renderer of the instance whose Start ran
  /// last.
  /// </summary>
  private static SpriteRenderer spriteRenderer;

  void Start () {

    spriteRenderer = GetComponent<SpriteRenderer>();

    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = soundW0;
    }

  }

  void Update () {

    ChangeSprite();

  }

  void ChangeSprite()
  {

    // A setting outside 0 to 9 passes none of these tests, so the sprite already shown is kept.
    if (ScoreCount.audioSound == 0)
    {
      spriteRenderer.sprite = soundW0;
    }

    if (ScoreCount.audioSound == 1)
    {
      spriteRenderer.sprite = soundW1;
    }

    if (ScoreCount.audioSound == 2)
    {
      spriteRenderer.sprite = soundW2;
    }

    if (ScoreCount.audioSound == 3)
    {
      spriteRenderer.sprite = soundW3;
    }

    if (ScoreCount.audioSound == 4)
    {
      spriteRenderer.sprite = soundW4;
    }

    if (ScoreCount.audioSound == 5)
    {
      spriteRenderer.sprite = soundW5;
    }

    if (ScoreCount.audioSound == 6)
    {
      spriteRenderer.sprite = soundW6;
    }

    if (ScoreCount.audioSound == 7)
    {
      spriteRenderer.sprite = soundW7;
    }

    if (ScoreCount.audioSound == 8)
    {
      spriteRenderer.sprite = soundW8;
    }

    if (ScoreCount.audioSound == 9)
    {
      spriteRenderer.sprite = soundW9;
    }

  }

}
