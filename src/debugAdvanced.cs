/*
 * Holds the state for twenty numbered spawn slots and three colony events, and seeds that state
 * when the component starts. Each slot keeps a GameObject reference, a spawn timer, a timer
 * period, a spawn value, an x and y position and a reset value. Each colony event keeps the same
 * set without the spawn value. Start zeroes difficultyTimer and compares the static
 * ScoreCount.gameDifficulty and ScoreCount.debugLevel values. It then draws a random starting
 * value for each of the three colony timers and leaves the slot timers at their defaults.
 */
using UnityEngine;

public partial class debugAdvanced : MonoBehaviour
{
    /// <summary>
    /// Start sets this back to zero before anything else.
    /// </summary>
    private float difficultyTimer;
    /// <summary>
    /// Slot 001 opens a block of seven fields that repeats with the same suffixes through slot 020.
    /// Fields without an initializer start at C# defaults: the GameObject at null, and the timer,
    /// spawn and position floats at 0.
    /// </summary>
    private GameObject d2slot001;
    private float d2slot001SpawnTimer;
    /// <summary>
    /// Slots 001 and 002 use a period of 3, while slots 003 to 020 all use 7. Every slot uses a
    /// reset of .15.
    /// </summary>
    private float d2slot001SpawnTimerPeriod = 3f;
    private float d2slot001Spawn;
    private float d2slot001Xpos;
    private float d2slot001Ypos;
    private float d2slot001Reset = .15f;
    private GameObject d2slot002;
    private float d2slot002SpawnTimer;
    private float d2slot002SpawnTimerPeriod = 3f;
    private float d2slot002Spawn;
    private float d2slot002Xpos;
    private float d2slot002Ypos;
    private float d2slot002Reset = .15f;
    private GameObject d2slot003;
    private float d2slot003SpawnTimer;
    private float d2slot003SpawnTimerPeriod = 7f;
    private float d2slot003Spawn;
    private float d2slot003Xpos;
    private float d2slot003Ypos;
    private float d2slot003Reset = .15f;
    private GameObject d2slot004;
    private float d2slot004SpawnTimer;
    private float d2slot004SpawnTimerPeriod = 7f;
    private float d2slot004Spawn;
    private float d2slot004Xpos;
    private float d2slot004Ypos;
    private float d2slot004Reset = .15f;
    private GameObject d2slot005;
    private float d2slot005SpawnTimer;
    private float d2slot005SpawnTimerPeriod = 7f;
    private float d2slot005Spawn;
    private float d2slot005Xpos;
    private float d2slot005Ypos;
    private float d2slot005Reset = .15f;
    private GameObject d2slot006;
    private float d2slot006SpawnTimer;
    private float d2slot006SpawnTimerPeriod = 7f;
    private float d2slot006Spawn;
    private float d2slot006Xpos;
    private float d2slot006Ypos;
    private float d2slot006Reset = .15f;
    private GameObject d2slot007;
    private float d2slot007SpawnTimer;
    private float d2slot007SpawnTimerPeriod = 7f;
    private float d2slot007Spawn;
    private float d2slot007Xpos;
    private float d2slot007Ypos;
    private float d2slot007Reset = .15f;
    private GameObject d2slot008;
    private float d2slot008SpawnTimer;
    private float d2slot008SpawnTimerPeriod = 7f;
    private float d2slot008Spawn;
    private float d2slot008Xpos;
    private float d2slot008Ypos;
    private float d2slot008Reset = .15f;
    private GameObject d2slot009;
    private float d2slot009SpawnTimer;
    private float d2slot009SpawnTimerPeriod = 7f;
    private float d2slot009Spawn;
    private float d2slot009Xpos;
    private float d2slot009Ypos;
    private float d2slot009Reset = .15f;
    private GameObject d2slot010;
    private float d2slot010SpawnTimer;
    private float d2slot010SpawnTimerPeriod = 7f;
    private float d2slot010Spawn;
    private float d2slot010Xpos;
    private float d2slot010Ypos;
    private float d2slot010Reset = .15f;
    private GameObject d2slot011;
    private float d2slot011SpawnTimer;
    private float d2slot011SpawnTimerPeriod = 7f;
    private float d2slot011Spawn;
    private float d2slot011Xpos;
    private float d2slot011Ypos;
    private float d2slot011Reset = .15f;
    private GameObject d2slot012;
    private float d2slot012SpawnTimer;
    private float d2slot012SpawnTimerPeriod = 7f;
    private float d2slot012Spawn;
    private float d2slot012Xpos;
    private float d2slot012Ypos;
    private float d2slot012Reset = .15f;
    private GameObject d2slot013;
    private float d2slot013SpawnTimer;
    private float d2slot013SpawnTimerPeriod = 7f;
    private float d2slot013Spawn;
    private float d2slot013Xpos;
    private float d2slot013Ypos;
    private float d2slot013Reset = .15f;
    private GameObject d2slot014;
    private float d2slot014SpawnTimer;
    private float d2slot014SpawnTimerPeriod = 7f;
    private float d2slot014Spawn;
    private float d2slot014Xpos;
    private float d2slot014Ypos;
    private float d2slot014Reset = .15f;
    private GameObject d2slot015;
    private float d2slot015SpawnTimer;
    private float d2slot015SpawnTimerPeriod = 7f;
    private float d2slot015Spawn;
    private float d2slot015Xpos;
    private float d2slot015Ypos;
    private float d2slot015Reset = .15f;
    private GameObject d2slot016;
    private float d2slot016SpawnTimer;
    private float d2slot016SpawnTimerPeriod = 7f;
    private float d2slot016Spawn;
    private float d2slot016Xpos;
    private float d2slot016Ypos;
    private float d2slot016Reset = .15f;
    private GameObject d2slot017;
    private float d2slot017SpawnTimer;
    private float d2slot017SpawnTimerPeriod = 7f;
    private float d2slot017Spawn;
    private float d2slot017Xpos;
    private float d2slot017Ypos;
    private float d2slot017Reset = .15f;
    private GameObject d2slot018;
    private float d2slot018SpawnTimer;
    private float d2slot018SpawnTimerPeriod = 7f;
    private float d2slot018Spawn;
    private float d2slot018Xpos;
    private float d2slot018Ypos;
    private float d2slot018Reset = .15f;
    private GameObject d2slot019;
    private float d2slot019SpawnTimer;
    private float d2slot019SpawnTimerPeriod = 7f;
    private float d2slot019Spawn;
    private float d2slot019Xpos;
    private float d2slot019Ypos;
    private float d2slot019Reset = .15f;
    private GameObject d2slot020;
    private float d2slot020SpawnTimer;
    private float d2slot020SpawnTimerPeriod = 7f;
    private float d2slot020Spawn;
    private float d2slot020Xpos;
    private float d2slot020Ypos;
    private float d2slot020Reset = .15f;
    /// <summary>
    /// The three colony events follow the slot layout, but their timer fields carry a d2 prefix.
    /// For example, the comet's timer is d2ColonyUCACometTimer, not colonyUCACometTimer.
    /// </summary>
    private GameObject colonyUCAComet;
    private float d2ColonyUCACometTimer;
    private float colonyUCACometReset = .15f;
    private float colonyUCACometXpos;
    private float colonyUCACometYpos;
    /// <summary>
    /// Periods rise from 300 for the comet to 700 for the solar flare and 2400 for life. Start
    /// leaves these periods as initialized and replaces only the timers.
    /// </summary>
    private float colonyUCACometTimerPeriod = 300f;
    private GameObject colonyUCASolarFlare;
    private float d2ColonyUCASolarFlareTimer;
    private float colonyUCASolarFlareReset = .15f;
    private float colonyUCASolarFlareXpos;
    private float colonyUCASolarFlareYpos;
    private float colonyUCASolarFlareTimerPeriod = 700f;
    private GameObject colonyUCALife;
    private float d2ColonyUCALifeTimer;
    private float colonyUCALifeReset = .15f;
    private float colonyUCALifeXpos;
    private float colonyUCALifeYpos;
    private float colonyUCALifeTimerPeriod = 2400f;

    // Start is called before the first frame update
    void Start()
    {
        // The field already defaults to 0, so this line makes the starting value explicit.
        difficultyTimer = 0;

        // Both values are read through the type name, so they are static ScoreCount members shared
        // by every instance. These checks see whatever they hold when Start runs. The debug levels
        // tested are 1 to 7 and 9, so a level of 8 matches none of them.
        if (ScoreCount.gameDifficulty == 2) {
            if (ScoreCount.debugLevel == 1) {
            };
            if (ScoreCount.debugLevel == 2) {
            };
            if (ScoreCount.debugLevel == 3) {
            };
            if (ScoreCount.debugLevel == 4) {
            };
            if (ScoreCount.debugLevel == 5) {
            };
            if (ScoreCount.debugLevel == 6) {
            };
            if (ScoreCount.debugLevel == 7) {
            };
            if (ScoreCount.debugLevel == 9) {
            };
        };
        // Unity's float Random.Range includes both ends, so the comet timer starts between 615 and
        // 705, a spread of 90. Even the low end is more than twice the 300 period.
        d2ColonyUCACometTimer = Random.Range(615f, 705f);
        // The solar flare timer starts between 1260 and 1440, a spread of 180. Its low end, 1260,
        // is 1.8 times the 700 period.
        d2ColonyUCASolarFlareTimer = Random.Range(1260f, 1440f);
        // The life timer starts between 10000 and 10150, a spread of only 150. Its low end is over
        // four times the 2400 period, since 10000 / 2400 is about 4.17.
        d2ColonyUCALifeTimer = Random.Range(10000f, 10150f);
    }
}
