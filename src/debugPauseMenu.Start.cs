/*
 * Builds every object of the debug pause menu once, at start-up. The main panel index and the
 * index of each of the seven sub-pages are set to 1. Every label, value word, counter and sprite
 * is then cloned from a prefab under the Resources folder's
 * Prefabs/2D/Miscellaneous/debugTextItems path and kept in its own field. Each clone is placed on
 * one of the shared row heights dbYOne to dbYSix at depth dbZ, so items of different pages that
 * share a row sit in the same spot. Most labels come as a (W) and a (Y) clone at the same
 * position. ResetDebugTitles is called only after every field has been assigned.
 */
using UnityEngine;

public partial class debugPauseMenu : MonoBehaviour {

	/// <summary>
	/// Unity calls Start once, before this component's first Update, so every menu object already
	/// exists from then on. No parent is passed to Instantiate, so each clone sits at the scene
	/// root at the world position given. Each Resources.Load reads a fixed path. If a path finds
	/// nothing, Load returns null and Instantiate throws, which ends Start with the later fields
	/// unassigned and ResetDebugTitles never reached. If a loaded asset is not a GameObject, the
	/// "as GameObject" cast leaves that field null instead of throwing.
	/// </summary>
	void Start () {

        // declare list values
        debugCPanel = 1;
        // Both panel-level indices start at 1 each time this component starts, whatever they held
        // before. Each page's own index below is also set to 1, just before that page's objects
        // are created.
        debugCPanelMainSelect = 1;

        // main page
		debugBackgroundWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/background(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
       	// Each main page row gets one clone at x 0 and the other at x 10. Every sub-page object
       	// below starts at x 10 instead.
       	debugBackgroundYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/background(Y)"), new Vector3(0f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The second main page row, at height dbYTwo.
        debugPlayerWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/player(W)"), new Vector3(0f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
       	debugPlayerYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/player(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        // The third main page row, at height dbYThr. Three spawn sub-pages are built further down,
        // each with its own index field.
        debugSpawnWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/spawn(W)"), new Vector3(0f, dbYThr, dbZ), Quaternion.identity) as GameObject;
       	debugSpawnYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/spawn(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        // Quit on dbYFor is the last main page row, so this page uses four of the six row heights
        // and eight objects in all.
        debugQuitWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/quit(W)"), new Vector3(0f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugQuitYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/quit(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;

        // background page one
        debugCPanelBackgroundPageOneSelect = 1;
        // This page has three setting rows (stars on dbYOne, planets on dbYTwo, nebulae on
        // dbYThr), then more on dbYFor and back on dbYFiv. Each setting row gets a title pair plus
        // four value pairs (none, few, some and many), all at x 10 on the same height, so ten
        // objects overlap on each setting row. Example: 3 rows × 10 + more 2 + back 2 = 34 objects
        // for this page.
        debugStarsWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/stars(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarsYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/stars(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The none, few, some and many prefabs are loaded again for every row. Each Instantiate
        // makes a separate clone, so moving, showing or destroying one row's value objects leaves
        // the same words on other rows untouched.
        debugStarsNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarsNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The few, some and many pairs follow none in the same order on every value row of both
        // background pages.
        debugStarsFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarsFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarsSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarsSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarsManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarsManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The planets row repeats the stars layout one row lower: a title pair, then the none,
        // few, some and many pairs, ten objects on dbYTwo.
        debugPlanetsWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/planets(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugPlanetsYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/planets(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugPlanetsNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugPlanetsNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugPlanetsFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugPlanetsFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugPlanetsSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugPlanetsSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugPlanetsManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugPlanetsManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        // Nebulae on dbYThr is the last value row of page one. The next two rows hold navigation
        // items, not values.
        debugNebulaeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/nebulae(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugNebulaeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/nebulae(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugNebulaeNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugNebulaeNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugNebulaeFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugNebulaeFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugNebulaeSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugNebulaeSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugNebulaeManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugNebulaeManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        // More on dbYFor has no value objects, only its label pair.
        debugBackgroundMoreWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/more(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBackgroundMoreYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/more(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        // Every page gets its own back pair, cloned from the same back(W) and back(Y) prefabs. So
        // the background page two, player and spawn pages each hold separate back objects in their
        // own fields, even where they share a height.
        debugBackgroundPageOneBackWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(W)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;
        debugBackgroundPageOneBackYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(Y)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;

        // background page two
        debugCPanelBackgroundPageTwoSelect = 1;
        // Page two has the same shape as page one, but with four value rows: star clusters,
        // galaxies, particles and battles on dbYOne to dbYFor. Each row again has a title pair and
        // none, few, some and many pairs. Back moves up to dbYFiv because there is no more entry.
        // Example: 4 rows × 10 + back 2 = 42 objects, the largest page.
        debugStarClustersWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/clusters(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarClustersYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/clusters(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarClustersNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarClustersNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarClustersFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarClustersFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarClustersSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarClustersSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarClustersManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugStarClustersManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The galaxies row on dbYTwo sits at the same height and x as page one's planets row, so
        // both rows' objects share a position.
        debugGalaxiesWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/galaxies(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugGalaxiesYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/galaxies(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugGalaxiesNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugGalaxiesNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugGalaxiesFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugGalaxiesFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugGalaxiesSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugGalaxiesSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugGalaxiesManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugGalaxiesManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        // The particles row uses dbYThr, the same height as page one's nebulae row.
        debugParticlesWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/particles(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugParticlesYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/particles(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugParticlesNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugParticlesNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugParticlesFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugParticlesFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugParticlesSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugParticlesSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugParticlesManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugParticlesManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        // Battles takes dbYFor, which holds more on page one. Page two has no link further on, so
        // this row is a value row.
        debugBattlesWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/battles(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBattlesYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/battles(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBattlesNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBattlesNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBattlesFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBattlesFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBattlesSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBattlesSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBattlesManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugBattlesManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        // This back pair lands on dbYFiv, the same height and x as page one's back pair, so both
        // pages' back objects occupy one spot.
        debugBackgroundPageTwoBackWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(W)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;
        debugBackgroundPageTwoBackYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(Y)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;

        // player page one
        debugCPanelPlayerSelect = 1;
        // The player colour label and the number sprite share the dbYOne line, the first row of
        // this page.
        debugPlayerListWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/playerCol(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // Player page one runs six rows deep, dbYOne to dbYSix, like spawn page three: colour,
        // health, energy, ship, more and back. That makes 20 objects here.
        debugPlayerListYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/playerCol(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // playerNumberSprite is one object, not a (W)/(Y) pair. The healthMeters, energyMeters and
        // shipSprite objects below are also single objects.
        debugPlayerNumberWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/playerNumberSprite"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The health row holds an on pair, an off pair and the healthMeters object, five objects
        // on dbYTwo. Unlike the switch rows on player page two and spawn page one, this row has no
        // label pair of its own.
        debugHealthSwitchOnWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugHealthSwitchOnYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugHealthSwitchOffWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugHealthSwitchOffYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugHealthMeter = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/healthMeters"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        // The energy row on dbYThr repeats the health row's layout, with energyMeters in place of
        // healthMeters.
        debugEnergySwitchOnWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugEnergySwitchOnYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugEnergySwitchOffWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugEnergySwitchOffYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugEnergyMeter = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/energyMeters"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        // The ship row pairs its label with one small ship sprite on dbYFor, three objects in all.
        debugPlayerShipWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/ship(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugPlayerShipYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/ship(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugPlayerShipSpriteSmall = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/shipSprite"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        // This page's more and back use dbYFiv and dbYSix, one row lower than on the background
        // pages, because the player page has four setting rows above them.
        debugPlayerMoreWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/more(W)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;
        debugPlayerMoreYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/more(Y)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;
        // Back on dbYSix uses the lowest of the six row heights.
        debugPlayerBackWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(W)"), new Vector3(10f, dbYSix, dbZ), Quaternion.identity) as GameObject;
        debugPlayerBackYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(Y)"), new Vector3(10f, dbYSix, dbZ), Quaternion.identity) as GameObject;

        // player page two
        debugCPanelPlayerPageTwoSelect = 1;
        // Player page two has four rows: friendly fire with a label pair and on/off pairs on
        // dbYOne, active player on dbYTwo, reset score on dbYThr and back on dbYFor. That makes 16
        // objects.
        debugFriendlyFireWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/teamfire(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugFriendlyFireYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/teamfire(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The on/off switch is a full (W)/(Y) pair for each state, four objects on the same spot
        // as the label pair.
        debugFriendlyFireSwitchOnWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugFriendlyFireSwitchOnYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugFriendlyFireSwitchOffWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugFriendlyFireSwitchOffYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The active row has its label pair plus four single sprites, activePlayerOne to
        // activePlayerFor. Each comes from its own prefab, and all six objects overlap at x 10 on
        // dbYTwo.
        debugActivePlayerWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/active(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugActivePlayerYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/active(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugActivePlayerOne = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/activePlayerOne"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugActivePlayerTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/activePlayerTwo"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugActivePlayerThr = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/activePlayerThr"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugActivePlayerFor = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/activePlayerFor"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        // Reset score has only a label pair, with no value or switch object.
        debugResetScoreWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/resetScore(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugResetScoreYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/resetScore(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        // Back takes dbYFor here, the row right after reset score.
        debugPlayerPageTwoBackWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugPlayerPageTwoBackYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;

        // entity spawn page one
        debugCPanelSpawnPageOneSelect = 1;
        // Spawn page one has repeat with on/off pairs on dbYOne, short and long on dbYTwo and
        // dbYThr, more on dbYFor and back on dbYFiv. That makes 16 objects.
        debugRepeatWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/repeat(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugRepeatYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/repeat(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugRepeatSwitchOnWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugRepeatSwitchOnYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugRepeatSwitchOffWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugRepeatSwitchOffYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The short row has a label pair and one shortCount object; the long row below follows the
        // same layout with longCount.
        debugShortWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/short(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugShortYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/short(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        // shortCount is a single object from its own prefab, with no (W)/(Y) variant.
        debugShortCount = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/shortCount"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugLongWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/long(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugLongYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/long(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugLongCount = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/longCount"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        // More on dbYFor has only its label pair, the same as more on the background and player
        // pages.
        debugSpawnMoreWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/more(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugSpawnMoreYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/more(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugSpawnPageOneBackWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(W)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;
        debugSpawnPageOneBackYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(Y)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;

        // entity spawn page two
        debugCPanelSpawnPageTwoSelect = 1;
        // Spawn page two has spawnX and spawnY, each with a label pair and one count object, then
        // level with levelCount on dbYThr. Entity on dbYFor has only its label pair, and back sits
        // on dbYFiv, for 13 objects.
        debugSpawnXWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/spawnX(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugSpawnXYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/spawnX(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugSpawnXCount = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/spawnXCount"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The spawnY row has the same three-object layout as spawnX, one row lower.
        debugSpawnYWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/spawnY(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugSpawnYYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/spawnY(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugSpawnYCount = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/spawnYCount"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        // The level row is the last row on this page with a count object.
        debugLevelWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/level(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugLevelYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/level(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugLevelCount = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/levelCount"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        // The entity row has no value object of its own on this page.
        debugEntityWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/entity(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugEntityYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/entity(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        // Back is placed on dbYFiv, the line below the entity label.
        debugSpawnPageTwoBackWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(W)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;
        debugSpawnPageTwoBackYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(Y)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;

        // entity spawn page three
        debugCPanelSpawnPageThrSelect = 1;
        // Spawn page three has six rows: type, health, damage, drops, score and back on dbYSix.
        // That makes 18 objects.
        debugTypeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/type(W)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugTypeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/type(Y)"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        debugTypeEntity = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/entitySprite"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The ss prefab is cloned into debugTypeSpeed. It shares dbYOne with the type pair and
        // entitySprite, four objects in that row.
        debugTypeSpeed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/ss"), new Vector3(10f, dbYOne, dbZ), Quaternion.identity) as GameObject;
        // The health, damage and score rows each have a label pair plus one count object from
        // their own prefab.
        debugHealthWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/health(W)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugHealthYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/health(Y)"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        debugHealthCount = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/healthCount"), new Vector3(10f, dbYTwo, dbZ), Quaternion.identity) as GameObject;
        // The damage row on dbYThr has the same three-object layout as health.
        debugDamageWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/damage(W)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugDamageYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/damage(Y)"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        debugDamageCount = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/damageCount"), new Vector3(10f, dbYThr, dbZ), Quaternion.identity) as GameObject;
        // The drops row pairs its label with one dropSquares object instead of a count.
        debugDropsWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/drops(W)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugDropsYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/drops(Y)"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        debugDropsSquares = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/dropSquares"), new Vector3(10f, dbYFor, dbZ), Quaternion.identity) as GameObject;
        // The score row on dbYFiv is the last value row. Its back pair then takes dbYSix, the
        // lowest height, as on player page one.
        debugScoreWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/score(W)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;
        debugScoreYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/score(Y)"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;
        debugScoreCount = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/scoreCount"), new Vector3(10f, dbYFiv, dbZ), Quaternion.identity) as GameObject;
        // The last of the seven sub-page back pairs.
        debugSpawnPageThrBackWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(W)"), new Vector3(10f, dbYSix, dbZ), Quaternion.identity) as GameObject;
        debugSpawnPageThrBackYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(Y)"), new Vector3(10f, dbYSix, dbZ), Quaternion.identity) as GameObject;
       
        // By this call, 167 objects have been created, each from its own Resources.Load and
        // Instantiate: main 8, background 34 and 42, player 20 and 16, spawn 16, 13 and 18.
        // ResetDebugTitles runs last, so every field it may read is already assigned. If it ran
        // earlier, it would find those fields still unset.
        ResetDebugTitles();
            
	}
	
}
