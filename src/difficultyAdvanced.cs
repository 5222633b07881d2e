/*
 * Holds spawn-timing state for twenty numbered slots and three colony events (comet, solar flare,
 * life). Each slot keeps a GameObject reference, a running timer, a period, a spawn value, a reset
 * value and an X/Y position. Each colony event keeps the same fields except the spawn value.
 * Start, which Unity runs once before the first frame, touches only difficultyTimer, three static
 * ScoreCount timers and the three colony timers. Every other field keeps its declared default, or
 * zero.
 */
using UnityEngine;

public partial class difficultyAdvanced : MonoBehaviour {
	/// <summary>
	/// Start sets this to zero explicitly, matching the default a float field already has.
	/// </summary>
	float difficultyTimer;
	GameObject d2slot001;
	float d2slot001SpawnTimer;
	/// <summary>
	/// Slots 001 and 002 use a period of 3.0, while slots 003 through 020 use 7.0. All twenty slots
	/// share the same 0.15 reset value.
	/// </summary>
	float d2slot001SpawnTimerPeriod = 3.0f;
	float d2slot001Spawn;
	float d2slot001Reset = 0.15f;
	/// <summary>
	/// Position fields have no initializer, so each starts at 0 until assigned.
	/// </summary>
	float d2slot001Xpos;
	float d2slot001Ypos;

	GameObject d2slot002;
	float d2slot002SpawnTimer;
	float d2slot002SpawnTimerPeriod = 3.0f;
	float d2slot002Spawn;
	float d2slot002Reset = 0.15f;
	float d2slot002Xpos;
	float d2slot002Ypos;

	GameObject d2slot003;
	float d2slot003SpawnTimer;
	float d2slot003SpawnTimerPeriod = 7.0f;
	float d2slot003Spawn;
	float d2slot003Reset = 0.15f;
	float d2slot003Xpos;
	float d2slot003Ypos;

	GameObject d2slot004;
	float d2slot004SpawnTimer;
	float d2slot004SpawnTimerPeriod = 7.0f;
	float d2slot004Spawn;
	float d2slot004Reset = 0.15f;
	float d2slot004Xpos;
	float d2slot004Ypos;

	GameObject d2slot005;
	float d2slot005SpawnTimer;
	float d2slot005SpawnTimerPeriod = 7.0f;
	float d2slot005Spawn;
	float d2slot005Reset = 0.15f;
	float d2slot005Xpos;
	float d2slot005Ypos;

	GameObject d2slot006;
	float d2slot006SpawnTimer;
	float d2slot006SpawnTimerPeriod = 7.0f;
	float d2slot006Spawn;
	float d2slot006Reset = 0.15f;
	float d2slot006Xpos;
	float d2slot006Ypos;

	GameObject d2slot007;
	float d2slot007SpawnTimer;
	float d2slot007SpawnTimerPeriod = 7.0f;
	float d2slot007Spawn;
	float d2slot007Reset = 0.15f;
	float d2slot007Xpos;
	float d2slot007Ypos;

	GameObject d2slot008;
	float d2slot008SpawnTimer;
	float d2slot008SpawnTimerPeriod = 7.0f;
	float d2slot008Spawn;
	float d2slot008Reset = 0.15f;
	float d2slot008Xpos;
	float d2slot008Ypos;

	GameObject d2slot009;
	float d2slot009SpawnTimer;
	float d2slot009SpawnTimerPeriod = 7.0f;
	float d2slot009Spawn;
	float d2slot009Reset = 0.15f;
	float d2slot009Xpos;
	float d2slot009Ypos;

	GameObject d2slot010;
	float d2slot010SpawnTimer;
	float d2slot010SpawnTimerPeriod = 7.0f;
	float d2slot010Spawn;
	float d2slot010Reset = 0.15f;
	float d2slot010Xpos;
	float d2slot010Ypos;

	GameObject d2slot011;
	float d2slot011SpawnTimer;
	float d2slot011SpawnTimerPeriod = 7.0f;
	float d2slot011Spawn;
	float d2slot011Reset = 0.15f;
	float d2slot011Xpos;
	float d2slot011Ypos;

	GameObject d2slot012;
	float d2slot012SpawnTimer;
	float d2slot012SpawnTimerPeriod = 7.0f;
	float d2slot012Spawn;
	float d2slot012Reset = 0.15f;
	float d2slot012Xpos;
	float d2slot012Ypos;

	GameObject d2slot013;
	float d2slot013SpawnTimer;
	float d2slot013SpawnTimerPeriod = 7.0f;
	float d2slot013Spawn;
	float d2slot013Reset = 0.15f;
	float d2slot013Xpos;
	float d2slot013Ypos;

	GameObject d2slot014;
	float d2slot014SpawnTimer;
	float d2slot014SpawnTimerPeriod = 7.0f;
	float d2slot014Spawn;
	float d2slot014Reset = 0.15f;
	float d2slot014Xpos;
	float d2slot014Ypos;

	GameObject d2slot015;
	float d2slot015SpawnTimer;
	float d2slot015SpawnTimerPeriod = 7.0f;
	float d2slot015Spawn;
	float d2slot015Reset = 0.15f;
	float d2slot015Xpos;
	float d2slot015Ypos;

	GameObject d2slot016;
	float d2slot016SpawnTimer;
	float d2slot016SpawnTimerPeriod = 7.0f;
	float d2slot016Spawn;
	float d2slot016Reset = 0.15f;
	float d2slot016Xpos;
	float d2slot016Ypos;

	GameObject d2slot017;
	float d2slot017SpawnTimer;
	float d2slot017SpawnTimerPeriod = 7.0f;
	float d2slot017Spawn;
	float d2slot017Reset = 0.15f;
	float d2slot017Xpos;
	float d2slot017Ypos;

	GameObject d2slot018;
	float d2slot018SpawnTimer;
	float d2slot018SpawnTimerPeriod = 7.0f;
	float d2slot018Spawn;
	float d2slot018Reset = 0.15f;
	float d2slot018Xpos;
	float d2slot018Ypos;

	GameObject d2slot019;
	float d2slot019SpawnTimer;
	float d2slot019SpawnTimerPeriod = 7.0f;
	float d2slot019Spawn;
	float d2slot019Reset = 0.15f;
	float d2slot019Xpos;
	float d2slot019Ypos;

	GameObject d2slot020;
	float d2slot020SpawnTimer;
	float d2slot020SpawnTimerPeriod = 7.0f;
	float d2slot020Spawn;
	float d2slot020Reset = 0.15f;
	float d2slot020Xpos;
	float d2slot020Ypos;


	GameObject colonyUCAComet;
	/// <summary>
	/// This instance timer is distinct from the static ScoreCount.colonyUCACometTimer that Start
	/// zeroes.
	/// </summary>
	float d2ColonyUCACometTimer;
	float colonyUCACometReset = 0.15f;
	/// <summary>
	/// The colony periods grow from 300 for the comet to 700 for the solar flare and 2400 for life.
	/// </summary>
	float colonyUCACometTimerPeriod = 300.0f;
	float colonyUCACometXpos;
	float colonyUCACometYpos;

	GameObject colonyUCASolarFlare;
	float d2ColonyUCASolarFlareTimer;
	float colonyUCASolarFlareReset = 0.15f;
	float colonyUCASolarFlareTimerPeriod = 700.0f;
	float colonyUCASolarFlareXpos;
	float colonyUCASolarFlareYpos;

	GameObject colonyUCALife;
	float d2ColonyUCALifeTimer;
	float colonyUCALifeReset = 0.15f;
	float colonyUCALifeTimerPeriod = 2400.0f;
	float colonyUCALifeXpos;
	float colonyUCALifeYpos;

	/// <summary>
	/// These limits and window sizes have no initializer and Start does not set them, so they stay
	/// 0 until assigned.
	/// </summary>
	float posXLimitMin;
	float posXLimitMax;
	float windowW;
	float windowH;

	void Start () {
		difficultyTimer = 0.0f;

		// These ScoreCount timers are static, so their values outlive this component; zeroing them
		// here keeps a new run from starting with the previous run's counts.
		ScoreCount.colonyUCACometTimer = 0.0f;
		ScoreCount.colonyUCASolarFlareTimer = 0.0f;
		ScoreCount.colonyUCALifeTimer = 0.0f;
		// Random.Range with float bounds returns a value between both bounds inclusive. The comet
		// timer starts between 615 and 705 (90 wide, midpoint 660), the solar flare between 1260
		// and 1440 (180 wide), and life between 10000 and 10150. Start does not read the period
		// fields when drawing these values.
		d2ColonyUCACometTimer = Random.Range(615.0f,705.0f);
		d2ColonyUCASolarFlareTimer = Random.Range(1260.0f,1440.0f);
		d2ColonyUCALifeTimer = Random.Range(10000.0f,10150.0f);
	}

}
