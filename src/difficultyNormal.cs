/*
 * Keeps per-slot state for twenty d1slot entries and three colonyUCA events as private fields of a
 * MonoBehaviour partial class. Each slot bundles an object reference, a spawn timer with its
 * period, a spawn value, a reset value, an x and y position and a flag. Each colony event has the
 * same shape but has no flag and no spawn value. Start runs once, before the component's first
 * Update. It zeroes the three matching timers held as statics on ScoreCount, then draws randomized
 * starting values for this component's own colony timers.
 */
using UnityEngine;

public partial class difficultyNormal : MonoBehaviour {
	//private variables
	private float difficultyTimer;

	/// <summary>
	/// Slot 1 has a d1slot001SpawnTimerPeriod of 3, shorter than the 7 used from slot 3 on. Its
	/// Reset of 0.15 is the same value every slot and colony event uses.
	/// </summary>
	private GameObject d1slot001;
	private float d1slot001SpawnTimer;
	private float d1slot001SpawnTimerPeriod = 3;
	private float d1slot001Spawn;
	private float d1slot001Reset = 0.15f;
	private float d1slot001Xpos;
	private float d1slot001Ypos;
	private bool  d1slot001Bool;

	/// <summary>
	/// Slot 2 repeats slot 1's period of 3; these two are the only slots with that value.
	/// </summary>
	private GameObject d1slot002;
	private float d1slot002SpawnTimer;
	private float d1slot002SpawnTimerPeriod = 3;
	private float d1slot002Spawn;
	private float d1slot002Reset = 0.15f;
	private float d1slot002Xpos;
	private float d1slot002Ypos;
	private bool  d1slot002Bool;

	/// <summary>
	/// From slot 3 through slot 20, every group is identical apart from its number, each with
	/// period 7 and reset 0.15. A change to one slot's defaults must be repeated across all
	/// eighteen if they are to stay uniform.
	/// </summary>
	private GameObject d1slot003;
	private float d1slot003SpawnTimer;
	private float d1slot003SpawnTimerPeriod = 7;
	private float d1slot003Spawn;
	private float d1slot003Reset = 0.15f;
	private float d1slot003Xpos;
	private float d1slot003Ypos;
	private bool  d1slot003Bool;

	private GameObject d1slot004;
	private float d1slot004SpawnTimer;
	private float d1slot004SpawnTimerPeriod = 7;
	private float d1slot004Spawn;
	private float d1slot004Reset = 0.15f;
	private float d1slot004Xpos;
	private float d1slot004Ypos;
	private bool  d1slot004Bool;

	private GameObject d1slot005;
	private float d1slot005SpawnTimer;
	private float d1slot005SpawnTimerPeriod = 7;
	private float d1slot005Spawn;
	private float d1slot005Reset = 0.15f;
	private float d1slot005Xpos;
	private float d1slot005Ypos;
	private bool  d1slot005Bool;

	private GameObject d1slot006;
	private float d1slot006SpawnTimer;
	private float d1slot006SpawnTimerPeriod = 7;
	private float d1slot006Spawn;
	private float d1slot006Reset = 0.15f;
	private float d1slot006Xpos;
	private float d1slot006Ypos;
	private bool  d1slot006Bool;

	private GameObject d1slot007;
	private float d1slot007SpawnTimer;
	private float d1slot007SpawnTimerPeriod = 7;
	private float d1slot007Spawn;
	private float d1slot007Reset = 0.15f;
	private float d1slot007Xpos;
	private float d1slot007Ypos;
	private bool  d1slot007Bool;

	private GameObject d1slot008;
	private float d1slot008SpawnTimer;
	private float d1slot008SpawnTimerPeriod = 7;
	private float d1slot008Spawn;
	private float d1slot008Reset = 0.15f;
	private float d1slot008Xpos;
	private float d1slot008Ypos;
	private bool  d1slot008Bool;

	private GameObject d1slot009;
	private float d1slot009SpawnTimer;
	private float d1slot009SpawnTimerPeriod = 7;
	private float d1slot009Spawn;
	private float d1slot009Reset = 0.15f;
	private float d1slot009Xpos;
	private float d1slot009Ypos;
	private bool  d1slot009Bool;

	private GameObject d1slot010;
	private float d1slot010SpawnTimer;
	private float d1slot010SpawnTimerPeriod = 7;
	private float d1slot010Spawn;
	private float d1slot010Reset= 0.15f;
	private float d1slot010Xpos;
	private float d1slot010Ypos;
	private bool  d1slot010Bool;

	private GameObject d1slot011;
	private float d1slot011SpawnTimer;
	private float d1slot011SpawnTimerPeriod = 7;
	private float d1slot011Spawn;
	private float d1slot011Reset = 0.15f;
	private float d1slot011Xpos;
	private float d1slot011Ypos;
	private bool  d1slot011Bool;

	private GameObject d1slot012;
	private float d1slot012SpawnTimer;
	private float d1slot012SpawnTimerPeriod = 7;
	private float d1slot012Spawn;
	private float d1slot012Reset = 0.15f;
	private float d1slot012Xpos;
	private float d1slot012Ypos;
	private bool  d1slot012Bool;

	private GameObject d1slot013;
	private float d1slot013SpawnTimer;
	private float d1slot013SpawnTimerPeriod = 7;
	private float d1slot013Spawn;
	private float d1slot013Reset = 0.15f;
	private float d1slot013Xpos;
	private float d1slot013Ypos;
	private bool  d1slot013Bool;

	private GameObject d1slot014;
	private float d1slot014SpawnTimer;
	private float d1slot014SpawnTimerPeriod = 7;
	private float d1slot014Spawn;
	private float d1slot014Reset = 0.15f;
	private float d1slot014Xpos;
	private float d1slot014Ypos;
	private bool  d1slot014Bool;

	private GameObject d1slot015;
	private float d1slot015SpawnTimer;
	private float d1slot015SpawnTimerPeriod = 7;
	private float d1slot015Spawn;
	private float d1slot015Reset = 0.15f;
	private float d1slot015Xpos;
	private float d1slot015Ypos;
	private bool  d1slot015Bool;

	private GameObject d1slot016;
	private float d1slot016SpawnTimer;
	private float d1slot016SpawnTimerPeriod = 7;
	private float d1slot016Spawn;
	private float d1slot016Reset = 0.15f;
	private float d1slot016Xpos;
	private float d1slot016Ypos;
	private bool  d1slot016Bool;

	private GameObject d1slot017;
	private float d1slot017SpawnTimer;
	private float d1slot017SpawnTimerPeriod = 7;
	private float d1slot017Spawn;
	private float d1slot017Reset = 0.15f;
	private float d1slot017Xpos;
	private float d1slot017Ypos;
	private bool  d1slot017Bool;

	private GameObject d1slot018;
	private float d1slot018SpawnTimer;
	private float d1slot018SpawnTimerPeriod = 7;
	private float d1slot018Spawn;
	private float d1slot018Reset = 0.15f;
	private float d1slot018Xpos;
	private float d1slot018Ypos;
	private bool  d1slot018Bool;


	private GameObject d1slot019;
	private float d1slot019SpawnTimer;
	private float d1slot019SpawnTimerPeriod = 7;
	private float d1slot019Spawn;
	private float d1slot019Reset = 0.15f;
	private float d1slot019Xpos;
	private float d1slot019Ypos;
	private bool  d1slot019Bool;

	private GameObject d1slot020;
	private float d1slot020SpawnTimer;
	private float d1slot020SpawnTimerPeriod = 7;
	private float d1slot020Spawn;
	private float d1slot020Reset = 0.15f;
	private float d1slot020Xpos;
	private float d1slot020Ypos;
	private bool  d1slot020Bool;
	
	/// <summary>
	/// The comet event has no flag or Spawn field, unlike the slots. Its timer gets a random start
	/// in Start, while colonyUCACometTimerPeriod stays fixed at 300.
	/// </summary>
	private GameObject colonyUCAComet;
	private float colonyUCACometReset = 0.15f;
	private float d1ColonyUCACometTimer;
	private float colonyUCACometTimerPeriod = 300;
	private float colonyUCACometXpos;
	private float colonyUCACometYpos;
	
	/// <summary>
	/// The solar flare event has a period of 700, between the comet's 300 and the life event's
	/// 2400.
	/// </summary>
	private GameObject colonyUCASolarFlare;
	private float colonyUCASolarFlareReset = 0.15f;
	private float d1ColonyUCASolarFlareTimer;
	private float colonyUCASolarFlareTimerPeriod = 700;
	private float colonyUCASolarFlareXpos;
	private float colonyUCASolarFlareYpos;
	
	/// <summary>
	/// The life event has the longest period of the three, 2400.
	/// </summary>
	private GameObject colonyUCALife;
	private float colonyUCALifeReset = 0.15f;
	private float d1ColonyUCALifeTimer;
	private float colonyUCALifeTimerPeriod = 2400;
	private float colonyUCALifeXpos;
	private float colonyUCALifeYpos;
	/// <summary>
	/// The horizontal limits and window size have no initializers, so by C# field defaults they
	/// read 0 until something assigns them.
	/// </summary>
	private float posXLimitMin;
	private float  posXLimitMax;
	private float windowW;
	private float windowH;
	// Use this for initialization
	void Start () {
		// ScoreCount's colony timers are static, so one value is shared by every instance rather
		// than held per object. Zeroing them here restarts all three each time any instance of
		// this component starts.
		ScoreCount.colonyUCACometTimer = 0;
		ScoreCount.colonyUCASolarFlareTimer = 0;
		ScoreCount.colonyUCALifeTimer = 0;

		// Random.Range with float arguments returns a value from min to max inclusive. The comet
		// timer therefore starts between 705 and 795, a 90-unit window centred on 750, which is
		// more than twice its 300 period.
		d1ColonyUCACometTimer = Random.Range(705f,795f);
		// The solar flare timer starts between 1380 and 1560, a 180-unit window centred on 1470,
		// about 2.1 times its 700 period.
		d1ColonyUCASolarFlareTimer = Random.Range(1380f,1560f);
		// The life timer starts between 10350 and 10550, a 200-unit window centred on 10450, about
		// 4.35 times its 2400 period. Each Start draws a fresh value, so separate runs almost
		// never begin with the same timer.
		d1ColonyUCALifeTimer = Random.Range(10350f,10550f);
	}
}
