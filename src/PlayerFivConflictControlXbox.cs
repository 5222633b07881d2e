/*
 * Runs the fifth player's ship in conflict mode, reading and writing slot 4 of the shared
 * conflictModeCount tables and the player-five statics in ScoreCount every frame. Update publishes
 * the ship's position. When the player's state is 3 it drives the ship from the joystick;
 * otherwise it glides the ship toward its home cylo. On death the ship is parked off screen and
 * two countdowns start. After revivalTimer runs out, the stats are reset if the home cylo still
 * has health, or the player is removed if it has none. Once returnTimer runs out, the ship is put
 * back on screen.
 */
using UnityEngine;

public class PlayerFivConflictControlXbox : MonoBehaviour {

  private Vector3 playerFivVector;
  private CharacterController characterController;
  /// <summary>
  /// Speed multiplier for the joystick axes: full deflection gives 10 units per second.
  /// </summary>
  private float playerFivMovement = 10;

  /// <summary>
  /// Static copies of the position that other code can read; the glide-home branch also uses them
  /// as its working position.
  /// </summary>
  public static float playerFivConflictX;
  public static float playerFivConflictY;
  public static float playerFivConflictZ;

  /// <summary>
  /// Cleared on death and set after the reset, so the stat reset runs once per death.
  /// </summary>
  private bool statsReset;

  private float posXLimit;
  private float negXLimit;

  private float windowH;
  private float windowW;

  /// <summary>
  /// Zero-based row into cyloStats, taken from cyloPlayerCount[4, 0] minus one; -1 means no cylo,
  /// and each cyloStats read is guarded against it.
  /// </summary>
  private int homeCylo;
  private float homeCyloHealth;

  private float revivalTimer = 1.5f;
  private float returnTimer = 5.0f;

  void Start () {

    characterController = GetComponent<CharacterController>();

    playerFivConflictX = transform.position.x;
    playerFivConflictY = transform.position.y;
    playerFivConflictZ = transform.position.z;

    windowW = Screen.width;
    windowH = Screen.height;

    // For example, a stored cylo number of 3 selects row 2, while 0 gives -1 and the health is
    // left unread.
    homeCylo = conflictModeCount.cyloPlayerCount[4, 0] - 1;
    if (homeCylo != -1) {
      homeCyloHealth = conflictModeCount.cyloStats[homeCylo, 0];
    }
  }

  void Update () {

    // Once conflict mode has begun, a player with no cylo is removed from the scene.
    if (conflictModeCount.cyloPlayerCount[4, 0] == 0 && conflictModeCount.conflictModeBegin == true) {
      Destroy(this.gameObject);
    }

    homeCylo = conflictModeCount.cyloPlayerCount[4, 0] - 1;

    // Record the location of This Player.
    playerFivConflictX = transform.position.x;
    playerFivConflictY = transform.position.y;
    playerFivConflictZ = transform.position.z;

    conflictModeCount.cyloPlayerPos[4, 0] = transform.position.x;
    conflictModeCount.cyloPlayerPos[4, 1] = transform.position.y;
    conflictModeCount.cyloPlayerPos[4, 2] = transform.position.z;

    if (homeCylo != -1) {
      homeCyloHealth = conflictModeCount.cyloStats[homeCylo, 0];
    }

    windowW = Screen.width;
    windowH = Screen.height;

    // The horizontal limits scale with the aspect ratio: at 16:9, 1.778 / 0.5805 ≈ 3.06, plus 0.4
    // gives about ±3.46.
    negXLimit = (windowW / windowH) / -0.5805f - 0.4f;
    posXLimit = (windowW / windowH) / 0.5805f + 0.4f;

    if (conflictModeCount.cyloPlayerCount[4, 1] == 3 && this.name == "PlayerFivConflictShip" && ScoreCount.PlayerFivOnScreen == true) {

      // Move uses the vector stored on the previous frame, since the axes are read below, so input
      // takes effect one frame late.
      characterController.Move(playerFivVector * Time.deltaTime);

      playerFivVector.x = Input.GetAxis("LeftJoystickP5X") * playerFivMovement;
      playerFivVector.y = Input.GetAxis("LeftJoystickP5Y") * playerFivMovement;

      Vector3 pos = transform.position;

      // Clamping after Move keeps the ship inside the visible band and holds z near 1.
      pos.x = Mathf.Clamp(pos.x, negXLimit, posXLimit);
      pos.y = Mathf.Clamp(pos.y, -0.5f, 2.75f);
      pos.z = Mathf.Clamp(pos.z, 0.9f, 1.1f);

      transform.position = pos;

    }

    // If the player appears, Then move towards there cycloid.
    if (conflictModeCount.cyloPlayerCount[4, 1] != 3 && this.name == "PlayerFivConflictShip" && homeCylo != -1) {
      if (playerFivConflictX != conflictModeCount.cyloStats[homeCylo, 1] || playerFivConflictY != conflictModeCount.cyloStats[homeCylo, 2] || playerFivConflictZ != conflictModeCount.cyloStats[homeCylo, 3]) {

        // The starting values were just overwritten with the transform position, so each axis
        // steps from where the ship is now, at most 5 units per second, without overshooting.
        playerFivConflictX = Mathf.MoveTowards(playerFivConflictX, conflictModeCount.cyloStats[homeCylo, 1], 5 * Time.deltaTime);
        playerFivConflictY = Mathf.MoveTowards(playerFivConflictY, conflictModeCount.cyloStats[homeCylo, 2], 5 * Time.deltaTime);
        playerFivConflictZ = Mathf.MoveTowards(playerFivConflictZ, conflictModeCount.cyloStats[homeCylo, 3], 5 * Time.deltaTime);

        transform.position = new Vector3(playerFivConflictX, playerFivConflictY, playerFivConflictZ);
      }

      transform.position = new Vector3(playerFivConflictX, playerFivConflictY, playerFivConflictZ);
    }

    // Timers.
    revivalTimer = revivalTimer - Time.deltaTime;
    returnTimer = returnTimer - Time.deltaTime;

    // If This Player Dies.
    if (conflictModeCount.cyloPlayerHealth[4] <= 0f && ScoreCount.PlayerFivOnScreen == true && ScoreCount.PlayerFivLives > 0) {

      revivalTimer = 1.5f;
      returnTimer = 5.0f;

      ScoreCount.PlayerFivOnScreen = false;
      statsReset = false;

      Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerFivConflictX, playerFivConflictY, playerFivConflictZ), Quaternion.identity);

      ExplosionParticles();

      // Parks the ship off screen, away from the play area, until it revives.
      transform.position = new Vector3(-20f, 1f, 1f);
    }

    // If This Player Dies It's Lives are 0 Then remove cylo.
    if (conflictModeCount.cyloPlayerHealth[4] <= 0f && ScoreCount.PlayerFivOnScreen == false && ScoreCount.PlayerFivLives == 1 && homeCylo != -1) {
      ScoreCount.PlayerFivLives = 0;

      conflictModeCount.cyloPlayersOut[homeCylo, conflictModeCount.cyloPlayerCount[4, 3] - 1] = 0;

      // returnTimer restarts only when none of the debug flags for players two to four are set.
      if (ScoreCount.debugPlayerTwoActive == false && ScoreCount.debugPlayerThrActive == false && ScoreCount.debugPlayerForActive == false) {
        returnTimer = 5.0f;
      }
    }

    // If cylo is destroyed then remove this player.
    if (revivalTimer <= 0f && ScoreCount.PlayerFivOnScreen == false && returnTimer > 0f && ScoreCount.PlayerFivLives > 0 && homeCyloHealth <= 0 && homeCylo != -1) {

      ScoreCount.PlayerFivLives = 0;

      conflictModeCount.cyloPlayersOut[homeCylo, conflictModeCount.cyloPlayerCount[4, 3] - 1] = 0;

      if (ScoreCount.debugPlayerTwoActive == false && ScoreCount.debugPlayerThrActive == false && ScoreCount.debugPlayerForActive == false) {
        returnTimer = 5.0f;
      }
    }

    // If cylo is not destroyed then reset the stats.
    if (revivalTimer <= 0f && ScoreCount.PlayerFivOnScreen == false && returnTimer > 0f && ScoreCount.PlayerFivLives > 0 && homeCyloHealth > 0 && statsReset == false) {

      conflictModeCount.cyloPlayerHealth[4] = 100f;

      ScoreCount.PlayerFivEnergy = 100f;
      ScoreCount.PlayerFivLives -= 1;

      for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++) {
        ScoreCount.PlayerFivWeaponBool[i] = false;
        ScoreCount.PlayerFivWeaponCount[i] = 0;
      }

      for (int i = 0; i < ScoreCount.PlayerFivShieldBool.Length; i++) {
        ScoreCount.PlayerFivShieldBool[i] = false;
        ScoreCount.PlayerFivShieldCount[i] = 0;
      }

      ScoreCount.PlayerFivWeaponBool[0] = true;
      ScoreCount.PlayerFivFlipRotation = 1;

      statsReset = true;

      // State 1 is not 3, so the glide-home branch takes over and moves the parked ship from x =
      // -20 toward its cylo.
      conflictModeCount.cyloPlayerCount[4, 1] = 1;

      ScoreCount.colonyUCACometTimer = 0;
      ScoreCount.colonyUCASolarFlareTimer = 0;
      ScoreCount.colonyUCALifeTimer = 0;

    }

    // If Players Remain Revive then make object appear.
    if (returnTimer <= 0f && ScoreCount.PlayerFivOnScreen == false && ScoreCount.PlayerFivLives > 0 && homeCyloHealth > 0) {

      ScoreCount.PlayerFivOnScreen = true;
      conflictModeCount.cyloPlayerCount[4, 1] = 1;

      revivalTimer = 5.0f;
      returnTimer = 5.0f;

    }
  }

  void ExplosionParticles() {
    // Spawns debugParticles × 5 particles; the integer Random.Range excludes its upper bound, so t
    // is 0 to 3 and each colour is equally likely.
    for (int i = 0; i < ScoreCount.debugParticles; i++) {
      for (int s = 0; s < 5; s++) {
        int t = Random.Range(0, 4);
        if (t == 0) {
          Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(playerFivConflictX, playerFivConflictY, playerFivConflictZ), Quaternion.identity);
        }
        if (t == 1) {
          Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(playerFivConflictX, playerFivConflictY, playerFivConflictZ), Quaternion.identity);
        }
        if (t == 2) {
          Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(playerFivConflictX, playerFivConflictY, playerFivConflictZ), Quaternion.identity);
        }
        if (t == 3) {
          Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(playerFivConflictX, playerFivConflictY, playerFivConflictZ), Quaternion.identity);
        }
      }
    }
  }
}
