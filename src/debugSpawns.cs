/*
 * Holds the Inspector-assigned prefab references that a debug spawning tool can instantiate:
 * enemies, asteroid and nova variants, items, score stars and weapons. This part of the partial
 * class has no spawning logic of its own. Its only behaviour is in Start, which picks the first
 * value of the shared static nextSpawnPeriod from the range given by ScoreCount.debugShort and
 * ScoreCount.debugLong. Other members of the class, or other classes, must read that value after
 * Start has run. Before that, it holds whatever it held last, or zero on first load.
 */
using UnityEngine;

public partial class debugSpawns : MonoBehaviour {

    //subsitution for the qwerty input
	public float dtimer = 0f;
    /// <summary>
    /// This default and dtimer's zero only apply when the component is first added. Unity
    /// serializes public fields, so a value saved on the scene or prefab overrides the initializer.
    /// </summary>
    public float dtimeBetweenInputs = 0.15f;

    //ENEMIES
		public GameObject ads_green;
        /// <summary>
        /// Each of these public fields is null until a prefab is dragged onto it in the Inspector.
        /// Instantiating from an unassigned slot throws at runtime rather than spawning nothing.
        /// </summary>
        public GameObject adf_red;
        public GameObject ais_orange;
        public GameObject aif_orange;
        public GameObject ads_ice;
        public GameObject adf_ice;
        public GameObject ads_xenon;
        public GameObject uca_comet;
        public GameObject uca_solar;
        public GameObject uca_life;
	
    //ASTEROIDS/NOVAS
		public GameObject ssDarkSmall;
	    /// <summary>
	    /// The ss, fs, sa and fa blocks each have the same fifteen colour or type names, repeated
	    /// for the Small, Mega and Cylo sets, which makes twelve blocks of fifteen. Adding a new
	    /// type means adding a field to every one of the twelve blocks.
	    /// </summary>
	    public GameObject ssBlueSmall;
	    public GameObject ssRedYelSmall;
	    public GameObject ssBrownSmall;
	    public GameObject ssWhiteSmall;
	    public GameObject ssYellowSmall;
	    public GameObject ssIcicleSmall;
	    public GameObject ssXenonSmall;
	    public GameObject ssHydroSmall;
	    public GameObject ssMicroSmall;
	    public GameObject ssHyperSmall;
	    public GameObject ssKamikSmall;
	    public GameObject ssYelRedSmall;
	    public GameObject ssFusionSmall;
	    public GameObject ssSilverSmall;

	    /// <summary>
	    /// Unity stores the Inspector assignment under the field name, not its position. Moving a
	    /// line keeps its prefab, but renaming a field drops the saved reference.
	    /// </summary>
	    public GameObject fsDarkSmall;
	    public GameObject fsBlueSmall;
	    public GameObject fsRedYelSmall;
	    public GameObject fsBrownSmall;
	    public GameObject fsWhiteSmall;
	    public GameObject fsYellowSmall;
	    public GameObject fsIcicleSmall;
	    public GameObject fsXenonSmall;
	    public GameObject fsHydroSmall;
	    public GameObject fsMicroSmall;
	    public GameObject fsHyperSmall;
	    public GameObject fsKamikSmall;
	    public GameObject fsYelRedSmall;
	    public GameObject fsFusionSmall;
	    public GameObject fsSilverSmall;

	    public GameObject saDarkSmall;
	    public GameObject saBlueSmall;
	    public GameObject saRedYelSmall;
	    public GameObject saBrownSmall;
	    public GameObject saWhiteSmall;
	    public GameObject saYellowSmall;
	    public GameObject saIcicleSmall;
	    public GameObject saXenonSmall;
	    public GameObject saHydroSmall;
	    public GameObject saMicroSmall;
	    public GameObject saHyperSmall;
	    public GameObject saKamikSmall;
	    public GameObject saYelRedSmall;
	    public GameObject saFusionSmall;
	    public GameObject saSilverSmall;

	    public GameObject faDarkSmall;
	    public GameObject faBlueSmall;
	    public GameObject faRedYelSmall;
	    public GameObject faBrownSmall;
	    public GameObject faWhiteSmall;
	    public GameObject faYellowSmall;
	    public GameObject faIcicleSmall;
	    public GameObject faXenonSmall;
	    public GameObject faHydroSmall;
	    public GameObject faMicroSmall;
	    public GameObject faHyperSmall;
	    public GameObject faKamikSmall;
	    public GameObject faYelRedSmall;
	    public GameObject faFusionSmall;
	    public GameObject faSilverSmall;

	    /// <summary>
	    /// In the Mega and Cylo blocks Fusion comes before YelRed, while the Small blocks list
	    /// YelRed first. This changes only the order shown in the Inspector, not which prefab each
	    /// name holds.
	    /// </summary>
	    public GameObject ssDarkMega;
	    public GameObject ssBlueMega;
	    public GameObject ssRedYelMega;
	    public GameObject ssBrownMega;
	    public GameObject ssWhiteMega;
	    public GameObject ssYellowMega;
	    public GameObject ssIcicleMega;
	    public GameObject ssXenonMega;
	    public GameObject ssHydroMega;
	    public GameObject ssMicroMega;
	    public GameObject ssHyperMega;
	    public GameObject ssKamikMega;
	    public GameObject ssFusionMega;
	    public GameObject ssYelRedMega;
	    public GameObject ssSilverMega;

	    public GameObject fsDarkMega;
	    public GameObject fsBlueMega;
	    public GameObject fsRedYelMega;
	    public GameObject fsBrownMega;
	    public GameObject fsWhiteMega;
	    public GameObject fsYellowMega;
	    public GameObject fsIcicleMega;
	    public GameObject fsXenonMega;
	    public GameObject fsHydroMega;
	    public GameObject fsMicroMega;
	    public GameObject fsHyperMega;
	    public GameObject fsKamikMega;
	    public GameObject fsFusionMega;
	    public GameObject fsYelRedMega;
	    public GameObject fsSilverMega;

	    public GameObject saDarkMega;
	    public GameObject saBlueMega;
	    public GameObject saRedYelMega;
	    public GameObject saBrownMega;
	    public GameObject saWhiteMega;
	    public GameObject saYellowMega;
	    public GameObject saIcicleMega;
	    public GameObject saXenonMega;
	    public GameObject saHydroMega;
	    public GameObject saMicroMega;
	    public GameObject saHyperMega;
	    public GameObject saKamikMega;
	    public GameObject saFusionMega;
	    public GameObject saYelRedMega;
	    public GameObject saSilverMega;

	    public GameObject faDarkMega;
	    public GameObject faBlueMega;
	    public GameObject faRedYelMega;
	    public GameObject faBrownMega;
	    public GameObject faWhiteMega;
	    public GameObject faYellowMega;
	    public GameObject faIcicleMega;
	    public GameObject faXenonMega;
	    public GameObject faHydroMega;
	    public GameObject faMicroMega;
	    public GameObject faHyperMega;
	    public GameObject faKamikMega;
	    public GameObject faFusionMega;
	    public GameObject faYelRedMega;
	    public GameObject faSilverMega;

	    public GameObject ssDarkCylo;
	    public GameObject ssBlueCylo;
	    public GameObject ssRedYelCylo;
	    public GameObject ssBrownCylo;
	    public GameObject ssWhiteCylo;
	    public GameObject ssYellowCylo;
	    public GameObject ssIcicleCylo;
	    public GameObject ssXenonCylo;
	    public GameObject ssHydroCylo;
	    public GameObject ssMicroCylo;
	    public GameObject ssHyperCylo;
	    public GameObject ssKamikCylo;
	    public GameObject ssFusionCylo;
	    public GameObject ssYelRedCylo;
	    public GameObject ssSilverCylo;

	    public GameObject fsDarkCylo;
	    public GameObject fsBlueCylo;
	    public GameObject fsRedYelCylo;
	    public GameObject fsBrownCylo;
	    public GameObject fsWhiteCylo;
	    public GameObject fsYellowCylo;
	    public GameObject fsIcicleCylo;
	    public GameObject fsXenonCylo;
	    public GameObject fsHydroCylo;
	    public GameObject fsMicroCylo;
	    public GameObject fsHyperCylo;
	    public GameObject fsKamikCylo;
	    public GameObject fsFusionCylo;
	    public GameObject fsYelRedCylo;
	    public GameObject fsSilverCylo;

	    public GameObject saDarkCylo;
	    public GameObject saBlueCylo;
	    public GameObject saRedYelCylo;
	    public GameObject saBrownCylo;
	    public GameObject saWhiteCylo;
	    public GameObject saYellowCylo;
	    public GameObject saIcicleCylo;
	    public GameObject saXenonCylo;
	    public GameObject saHydroCylo;
	    public GameObject saMicroCylo;
	    public GameObject saHyperCylo;
	    public GameObject saKamikCylo;
	    public GameObject saFusionCylo;
	    public GameObject saYelRedCylo;
	    public GameObject saSilverCylo;

	    public GameObject faDarkCylo;
	    public GameObject faBlueCylo;
	    public GameObject faRedYelCylo;
	    public GameObject faBrownCylo;
	    public GameObject faWhiteCylo;
	    public GameObject faYellowCylo;
	    public GameObject faIcicleCylo;
	    public GameObject faXenonCylo;
	    public GameObject faHydroCylo;
	    public GameObject faMicroCylo;
	    public GameObject faHyperCylo;
	    public GameObject faKamikCylo;
	    public GameObject faFusionCylo;
	    public GameObject faYelRedCylo;
	    public GameObject faSilverCylo;

    //ITEMS
	    public GameObject itemHealth;
	    /// <summary>
	    /// These ten pickup prefabs are plain references. This part of the class does nothing with
	    /// them.
	    /// </summary>
	    public GameObject itemEnergy;
	    public GameObject itemSuperHealth;
	    public GameObject itemLife;
	    public GameObject itemDarkEnergy;
	    public GameObject itemForceShield;
	    public GameObject itemMegaShield;
	    public GameObject itemPhaseShield;
	    public GameObject itemAbsorber;
	    public GameObject itemFleet;

	//SCORE STARS
		public GameObject score500;
		/// <summary>
		/// The six score-star prefabs are kept apart from the numeric score. Their names give the
		/// value each star represents, but nothing here adds that value to a score.
		/// </summary>
		public GameObject score5000;
		public GameObject score10000;
		public GameObject score25000;
		public GameObject score50000;
		public GameObject score100000;

	//WEAPONS
	    public GameObject weaponShortRange;
	    /// <summary>
	    /// There are fourteen weapon pickup prefabs. Several share colour or type names with the
	    /// asteroid fields, such as Xenon, Hydro, Micro, Hyper, Kamik and Fusion, but no field here
	    /// links a weapon to an asteroid.
	    /// </summary>
	    public GameObject weaponAcute;
	    public GameObject weaponShards;
	    public GameObject weaponFlames;
	    public GameObject weaponGamma;
	    public GameObject weaponBHole;
	    public GameObject weaponXenon;
	    public GameObject weaponHoming;
	    public GameObject weaponHydro;
	    public GameObject weaponMicro;
	    public GameObject weaponHyper;
	    public GameObject weaponKamik;
	    public GameObject weaponBursts;
	    public GameObject weaponFusion;

	//DEBUG
		public GameObject repeatSpawnEntity;
		/// <summary>
		/// Debug-only references. Their use is not defined in this part of the class.
		/// </summary>
		public GameObject debugPauseBackground;
		/// <summary>
		/// Start runs once per enabled instance, before that instance's first Update. If the scene
		/// holds two instances, whichever runs Start last sets the shared period. Random.Range with
		/// float arguments returns a value between both bounds inclusive. For example, with
		/// debugShort 2 and debugLong 5, the period is some float from 2.0 to 5.0, such as 3.7, not
		/// just a whole number.
		/// </summary>
		void Start (){
			nextSpawnPeriod = Random.Range (ScoreCount.debugShort, ScoreCount.debugLong);
		}
		/// <summary>
		/// Being static, this value belongs to the class, not to one component. It keeps its value
		/// across scene loads until some instance's Start assigns it again. It is not serialized,
		/// so it cannot be set in the Inspector.
		/// </summary>
		public static float nextSpawnPeriod;

}
