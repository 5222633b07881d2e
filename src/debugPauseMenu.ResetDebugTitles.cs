/*
 * Puts every label, counter, switch label, meter and small sprite of the debug pause menu back on
 * a fixed grid by writing each object's world position. All items share one column and one depth.
 * Each gets one of six row heights, read from dbYOne through dbYSix when the method runs, so
 * changing those fields has no effect until ResetDebugTitles is called again. Items from every
 * page are placed in one pass, whether or not they are shown at the time. The method only moves
 * objects: it never hides, shows or recolours them, so it does nothing to stop the many objects
 * that share a point from overlapping.
 */
using UnityEngine;

public partial class debugPauseMenu : MonoBehaviour 
{

	//This method is called to reset the text positions of the debug's title, its settings and its menu buttons
	void ResetDebugTitles()
	{
		// Every item is placed with transform.position, which is world space, so any offset from a
		// parent object is overridden rather than added to. Only the height changes from item to
		// item: x is always 10 and z is always dbZ. Moving the whole menu sideways or in depth
		// means changing those two values here, not in each line.
		debugBackgroundWhite.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'Debug's Background' title's white version's position is set to the middle of the screen, just under the top, in the z axis
		// The yellow copy gets exactly the same vector as the white one above it. Whichever of the
		// two is shown therefore appears in the same place, and only the colour differs. If any
		// reference in this method is unassigned or destroyed, reading its transform throws, and
		// every line after that one is skipped, so later items keep their old positions.
		debugBackgroundYellow.transform.position = new Vector3(10, dbYOne, dbZ);		//The 'Debug's Background' title's yellow version's position is set to the middle of the screen, just under the top, in the z axis
		// As a worked case, with dbYTwo = 2 and dbZ = 5, both Player versions land at (10, 2, 5).
		// The x value is fixed at 10 no matter what the rows are.
		debugPlayerWhite.transform.position = new Vector3(10, dbYTwo, dbZ);				//The 'Debug's Player' title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		// This yellow copy takes the same point as the white one, in the same way as the
		// Background pair.
		debugPlayerYellow.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'Debug's Player' title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// Spawn takes row three. The Nebulae, Battles, Energy, Long, Level, Damage and Reset Score
		// items on the other pages reuse that same row, so all of them meet at this point.
		debugSpawnWhite.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Debug's Spawn' title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugSpawnYellow.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Debug's Spawn' title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// Quit is the last of the top-level items, on row four. Nothing in this group uses rows
		// five or six, so the group has no Back entry.
		debugQuitWhite.transform.position = new Vector3(10, dbYFor, dbZ);				//The 'Debug's Quit' text's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		debugQuitYellow.transform.position = new Vector3(10, dbYFor, dbZ);				//The 'Debug's Quit' text's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis

		// Items from different pages are given the same height, for example the star options here
		// and the star cluster options further down. Any two of them left visible at once will
		// draw on top of each other.
		debugStarsWhite.transform.position = new Vector3(10, dbYOne, dbZ);				//The 'twinkle' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		// Every star object, from the title to each amount label, is sent to one point. The none,
		// few, some and many labels therefore cover each other and the title exactly, and nothing
		// here decides which one is seen.
		debugStarsYellow.transform.position = new Vector3(10, dbYOne, dbZ);				//The 'twinkle' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The none label gets the same vector as the stars title, not a point next to it. Any gap
		// between the setting name and its value has to come from the label object itself.
		debugStarsNoneWhite.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'none' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarsNoneYellow.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'none' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The few label follows the same rule as none: same row, same point, in both colours.
		debugStarsFewWhite.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'few' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarsFewYellow.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'few' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The some label is also stacked on the title point.
		debugStarsSomeWhite.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'some' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarsSomeYellow.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'some' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// Once the many pair is placed, all ten star objects (five labels in two colours) share
		// the row-one point.
		debugStarsManyWhite.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'many' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarsManyYellow.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'many' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis

		// The planets group repeats the star layout on row two: a title plus four amount labels,
		// each in white and yellow.
		debugPlanetsWhite.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'planets' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugPlanetsYellow.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'planets' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// This none label covers the planets title as well as the other amount labels, because all
		// of them use the same vector.
		debugPlanetsNoneWhite.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'none' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugPlanetsNoneYellow.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'none' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The few and some labels of the planets group are stacked on the same point as well.
		debugPlanetsFewWhite.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'few' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugPlanetsFewYellow.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'few' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugPlanetsSomeWhite.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'some' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugPlanetsSomeYellow.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'some' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// After the many pair, rows one and two of the first background page each hold ten objects
		// on one point.
		debugPlanetsManyWhite.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'many' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		// This yellow copy goes to the same row-two point as the white many label above it.
		debugPlanetsManyYellow.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'many' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis

		// Nebulae fill row three. This gives the first background page three setting rows before
		// its More and Back entries.
		debugNebulaeWhite.transform.position = new Vector3(10, dbYThr, dbZ);			//The 'nebulae' text title's white version's position is set to the middle of the screen, slightly above average height
		debugNebulaeYellow.transform.position = new Vector3(10, dbYThr, dbZ);			//The 'nebulae' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// The amount labels for nebulae go on row three, at the title point, as in the two groups
		// above.
		debugNebulaeNoneWhite.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'none' text title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugNebulaeNoneYellow.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'none' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugNebulaeFewWhite.transform.position = new Vector3(10, dbYThr, dbZ);			//The 'few' text title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugNebulaeFewYellow.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'few' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// The some and many labels follow the same pattern on row three.
		debugNebulaeSomeWhite.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'some' text title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugNebulaeSomeYellow.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'some' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugNebulaeManyWhite.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'many' text title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		// This closes the third ten-object group. A new amount label added to any of these groups
		// needs its own white and yellow lines here, at that group's row.
		debugNebulaeManyYellow.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'many' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis

		// On this page the More button uses the fourth row and Back uses the fifth. The Back row
		// is different on each page: dbYFiv here, dbYSix on the first player page, and dbYFor on
		// the second player page. Check which page you are changing before moving one.
		debugBackgroundMoreWhite.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'More' button's title's white version's position is set to the middle of the screen, just above the bottom
		// More is placed on row four. The top-level Quit item and the Galaxies group use the same
		// row, so all of these objects share this point.
		debugBackgroundMoreYellow.transform.position = new Vector3(10, dbYFor, dbZ);	//The 'More' button's title's yellow version's position is set to the middle of the screen, just above the bottom
		// Back on the first background page uses the fifth row, right below More.
		debugBackgroundPageOneBackWhite.transform.position = new Vector3(10, dbYFiv, dbZ);	//The 'Back' button's title's white version's position is set to the bottom of the screen
		// With the star, planet and nebula groups and More on rows one to four, Back takes row
		// five. Adding another setting row to this page would mean moving both More and Back down
		// one row each.
		debugBackgroundPageOneBackYellow.transform.position = new Vector3(10, dbYFiv, dbZ);	//The 'Back' button's title's yellow version's position is set to the bottom of the screen

		// Star clusters open the second background page on row one. This is the same point as the
		// star group of the first page and the top-level Background title.
		debugStarClustersWhite.transform.position = new Vector3(10, dbYOne, dbZ);		//The 'star clusters' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarClustersYellow.transform.position = new Vector3(10, dbYOne, dbZ);		//The 'star clusters' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The cluster amount labels stack on the cluster title point, in the same shape as the
		// star group.
		debugStarClustersNoneWhite.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'none' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarClustersNoneYellow.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'none' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarClustersFewWhite.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'few' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarClustersFewYellow.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'few' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The some label of the cluster group is stacked there too.
		debugStarClustersSomeWhite.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'some' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarClustersSomeYellow.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'some' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		debugStarClustersManyWhite.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'many' text title's white version's position is set to the middle of the screen, just below the top, in the z axis
		// Ten objects again share the row-one point once this line has run.
		debugStarClustersManyYellow.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'many' text title's yellow version's position is set to the middle of the screen, just below the top, in the z axis

		// Particles take row two. The planets group, the top-level Player title and the Health
		// items of both the player and spawn pages use the same row.
		debugParticlesWhite.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'particles' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugParticlesYellow.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'particles' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The particle amount labels go to the particles title point.
		debugParticlesNoneWhite.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'none' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugParticlesNoneYellow.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'none' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugParticlesFewWhite.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'few' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugParticlesFewYellow.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'few' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The some label of the particles group is stacked on that point as well.
		debugParticlesSomeWhite.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'some' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugParticlesSomeYellow.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'some' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugParticlesManyWhite.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'many' text title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		// This finishes the row-two group of the second background page.
		debugParticlesManyYellow.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'many' text title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis

		// Battles take row three, as nebulae do, so the two background pages line up row for row.
		debugBattlesWhite.transform.position = new Vector3(10, dbYThr, dbZ);			//The 'battles' text title's white version's position is set to the middle of the screen, slightly above average height
		debugBattlesYellow.transform.position = new Vector3(10, dbYThr, dbZ);			//The 'battles' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// The battle amount labels are placed on the battles title point.
		debugBattlesNoneWhite.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'none' text title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugBattlesNoneYellow.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'none' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugBattlesFewWhite.transform.position = new Vector3(10, dbYThr, dbZ);			//The 'few' text title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugBattlesFewYellow.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'few' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// The some label of the battles group is stacked there too.
		debugBattlesSomeWhite.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'some' text title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugBattlesSomeYellow.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'some' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugBattlesManyWhite.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'many' text title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		// This yellow many label is the last object of the row-three group on this page.
		debugBattlesManyYellow.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'many' text title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis

		// Galaxies take row four. On the first background page that row holds More, so the two
		// pages differ only in what sits on row four.
		debugGalaxiesWhite.transform.position = new Vector3(10, dbYFor, dbZ);			//The 'galaxies' text title's white version's position is set to the middle of the screen, just above the bottom
		debugGalaxiesYellow.transform.position = new Vector3(10, dbYFor, dbZ);			//The 'galaxies' text title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis
		// The galaxy amount labels sit on the title point, in the same way as the other three
		// groups.
		debugGalaxiesNoneWhite.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'none' text title's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		debugGalaxiesNoneYellow.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'none' text title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis
		debugGalaxiesFewWhite.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'few' text title's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		debugGalaxiesFewYellow.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'few' text title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis
		// The some label of the galaxies group is stacked on that point too.
		debugGalaxiesSomeWhite.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'some' text title's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		debugGalaxiesSomeYellow.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'some' text title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis
		debugGalaxiesManyWhite.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'many' text title's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		// This ends the four amount groups of the second background page: four groups of ten, so
		// 40 label objects in white and yellow together.
		debugGalaxiesManyYellow.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'many' text title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis

		// The second background page has no More button; Galaxies takes the fourth row and its
		// Back uses the fifth row.
		debugBackgroundPageTwoBackWhite.transform.position = new Vector3(10, dbYFiv, dbZ);	//The 'Back' button's title's white version's position is set to the bottom of the screen
		// This Back shares row five with the first background page's Back, so the two Back buttons
		// get exactly the same point.
		debugBackgroundPageTwoBackYellow.transform.position = new Vector3(10, dbYFiv, dbZ);	//The 'Back' button's title's yellow version's position is set to the bottom of the screen

		// The Player Number text has only a white version, with no yellow one, and sits on the
		// same row as Player List.
		debugPlayerListWhite.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'Player List' button's title's white version's position is set to the middle of the screen, just below the top, in the z axis
		// Player List opens the first player page on row one. The star, cluster and other row-one
		// items share that row.
		debugPlayerListYellow.transform.position = new Vector3(10, dbYOne, dbZ);		//The 'Player List' button's title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// Player Number gets the exact vector of the Player List title. Any horizontal gap between
		// the name and the number has to come from the object itself.
		debugPlayerNumberWhite.transform.position = new Vector3(10, dbYOne, dbZ);		//The 'Player Number' title's white version's position is set to the middle of the screen, just below the top, in the z axis
		// The on and off labels in both colours, plus the meter, share this row. Only the right
		// combination should be visible at any time, or they overlap.
		debugHealthSwitchOnWhite.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'Health' title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The yellow on label is stacked with the white one at the row-two point.
		debugHealthSwitchOnYellow.transform.position = new Vector3(10, dbYTwo, dbZ);	//The 'Health' title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The off labels join the on labels at the same point, so four switch labels share this
		// spot.
		debugHealthSwitchOffWhite.transform.position = new Vector3(10, dbYTwo, dbZ);	//The 'Health' title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugHealthSwitchOffYellow.transform.position = new Vector3(10, dbYTwo, dbZ);	//The 'Health' title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The meter is placed at the point of the four switch labels. Where it appears next to
		// them depends on the meter object's own layout.
		debugHealthMeter.transform.position = new Vector3(10, dbYTwo, dbZ);				//The 'Health' meter's title's position is set to the middle of the screen, slightly below average height, in the z axis
		// Energy mirrors Health one row down: four switch labels plus a meter, so five objects on
		// one point of row three.
		debugEnergySwitchOnWhite.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'Energy' title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugEnergySwitchOnYellow.transform.position = new Vector3(10, dbYThr, dbZ);	//The 'Energy' title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// The off pair for Energy gets the same vector as the on pair.
		debugEnergySwitchOffWhite.transform.position = new Vector3(10, dbYThr, dbZ);	//The 'Energy' title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugEnergySwitchOffYellow.transform.position = new Vector3(10, dbYThr, dbZ);	//The 'Energy' title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// The energy meter joins the energy labels on row three.
		debugEnergyMeter.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Energy' meter's title's position is set to the middle of the screen, slightly above average height, in the z axis
		// Player Ship takes row four of the first player page.
		debugPlayerShipWhite.transform.position = new Vector3(10, dbYFor, dbZ);			//The 'Player Ship' button's title's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		debugPlayerShipYellow.transform.position = new Vector3(10, dbYFor, dbZ);		//The 'Player Ship' button's title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis
		// The small ship sprite is placed on the same point as the Player Ship text. Any offset
		// between them has to come from the sprite itself, since this line gives both the same
		// position.
		debugPlayerShipSpriteSmall.transform.position = new Vector3(10, dbYFor, dbZ);	//The 'Player Ship' button's sprite's position is set to the middle of the screen, just above the bottom, in the z axis
		// More sits on row five on this page, one row lower than on the background and spawn
		// pages, because Player Ship already holds row four.
		debugPlayerMoreWhite.transform.position = new Vector3(10, dbYFiv, dbZ);		//The 'More' button's title's white version's position is set to the bottom of the screen
		// The yellow More copy matches its white copy on row five.
		debugPlayerMoreYellow.transform.position = new Vector3(10, dbYFiv, dbZ);		//The 'More' button's title's yellow version's position is set to the bottom of the screen
		// The first player page fills five rows, so Back goes to the sixth, dbYSix. This is the
		// only page besides the third spawn page that uses it.
		debugPlayerBackWhite.transform.position = new Vector3(10, dbYSix, dbZ);			//The 'Back' button's title's white version's position is set just below the bottom of the screen
		// This yellow Back copy sits on row six, the same point as the third spawn page's Back.
		debugPlayerBackYellow.transform.position = new Vector3(10, dbYSix, dbZ);		//The 'Back' button's title's yellow version's position is set just below the bottom of the screen

		// Friendly Fire opens the second player page on row one.
		debugFriendlyFireWhite.transform.position = new Vector3(10, dbYOne, dbZ);		//The 'Friendly Fire' button's title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugFriendlyFireYellow.transform.position = new Vector3(10, dbYOne, dbZ);		//The 'Friendly Fire' button's title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The on and off labels sit at the title point in both colours. Six objects are therefore
		// stacked at this point of row one: four switch labels and two title versions.
		debugFriendlyFireSwitchOnWhite.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'Friendly Fire' button's on's title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugFriendlyFireSwitchOnYellow.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'Friendly Fire' button's on's title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The off pair also shares the title point.
		debugFriendlyFireSwitchOffWhite.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'Friendly Fire' button's off's title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugFriendlyFireSwitchOffYellow.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'Friendly Fire' button's off's title's yellow version's position is set to the middle of the screen, just below the top, in the z axis

		// Active Player takes row two of the second player page.
		debugActivePlayerWhite.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'Active Player' button's title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugActivePlayerYellow.transform.position = new Vector3(10, dbYTwo, dbZ);		//The 'Active Player' button's title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The four player-number labels share one point, so only the one for the current active
		// player should be visible.
		debugActivePlayerOne.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'Active Player' button's title's one version's position is set to the middle of the screen, slightly below average height, in the z axis
		// Each number label gets the same vector as the One label. Adding a fifth player label
		// would need another line here at dbYTwo.
		debugActivePlayerTwo.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'Active Player' button's title's 'two' version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugActivePlayerThr.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'Active Player' button's title's three version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The Four label is the last of the stacked player-number labels.
		debugActivePlayerFor.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'Active Player' button's title's four version's position is set to the middle of the screen, slightly below average height, in the z axis

		// Reset Score takes row three. No switch, counter or meter is placed with it here, so only
		// its two title versions move.
		debugResetScoreWhite.transform.position = new Vector3(10, dbYThr, dbZ);			//The 'Reset Score' button's title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugResetScoreYellow.transform.position = new Vector3(10, dbYThr, dbZ);		//The 'Reset Score' button's title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// The second player page has only three setting rows, so its Back moves up to the fourth
		// row.
		debugPlayerPageTwoBackWhite.transform.position = new Vector3(10, dbYFor, dbZ);	//The 'Back' button's title's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		// The yellow copy of this Back goes to row four, matching its white copy.
		debugPlayerPageTwoBackYellow.transform.position = new Vector3(10, dbYFor, dbZ);	//The 'Back' button's title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis

		// Repeat opens the first spawn page on row one. Its switch labels are placed on its title
		// point, like Friendly Fire.
		debugRepeatWhite.transform.position = new Vector3(10, dbYOne, dbZ);				//The 'Repeat' button's title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugRepeatYellow.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'Repeat' button's title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The on labels for Repeat share the title point in both colours.
		debugRepeatSwitchOnWhite.transform.position = new Vector3(10, dbYOne, dbZ);		//The 'Repeat' button's on's label's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugRepeatSwitchOnYellow.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'Repeat' button's on's label's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The off labels do the same, which gives six objects on the Repeat point.
		debugRepeatSwitchOffWhite.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'Repeat' button's off's label's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugRepeatSwitchOffYellow.transform.position = new Vector3(10, dbYOne, dbZ);	//The 'Repeat' button's off's label's yellow version's position is set to the middle of the screen, just below the top, in the z axis

		// Short takes row two of the first spawn page.
		debugShortWhite.transform.position = new Vector3(10, dbYTwo, dbZ);				//The 'Short' button's title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugShortYellow.transform.position = new Vector3(10, dbYTwo, dbZ);				//The 'Short' button's title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// Each counter shares the exact point of its title. Any gap between label and number has
		// to come from the objects themselves.
		debugShortCount.transform.position = new Vector3(10, dbYTwo, dbZ);				//The 'Short' button's count's position is set to the middle of the screen, slightly below average height, in the z axis
		// Long takes row three. Like Short's counter, its counter is placed on the title point.
		debugLongWhite.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Long' button's title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugLongYellow.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Long' button's title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// The Long counter moves with its title, at the same vector.
		debugLongCount.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Long' button's count's position is set to the middle of the screen, slightly above average height, in the z axis

		// More is on row four here, as it is on the first background page.
		debugSpawnMoreWhite.transform.position = new Vector3(10, dbYFor, dbZ);			//The 'More' button's title's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		debugSpawnMoreYellow.transform.position = new Vector3(10, dbYFor, dbZ);			//The 'More' button's title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis
		// Back on the first spawn page uses the fifth row, right below More, in the same layout as
		// the first background page.
		debugSpawnPageOneBackWhite.transform.position = new Vector3(10, dbYFiv, dbZ);	//The 'Back' button's title's white version's position is set to the bottom of the screen
		// The yellow copy of this Back goes to row five, the same point as the Back buttons of
		// both background pages and the second spawn page.
		debugSpawnPageOneBackYellow.transform.position = new Vector3(10, dbYFiv, dbZ);	//The 'Back' button's title's yellow version's position is set to the bottom of the screen

		// X opens the second spawn page on row one, with its title and count placed at one point.
		debugSpawnXWhite.transform.position = new Vector3(10, dbYOne, dbZ);				//The 'X' button's title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugSpawnXYellow.transform.position = new Vector3(10, dbYOne, dbZ);			//The 'X' button's title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The X count has the same vector as its title, so its offset on screen comes from the
		// count object itself.
		debugSpawnXCount.transform.position = new Vector3(10, dbYOne, dbZ);				//The 'X' button's count's position is set to the middle of the screen, just below the top, in the z axis
		// Y follows on row two with the same title-and-count pattern.
		debugSpawnYWhite.transform.position = new Vector3(10, dbYTwo, dbZ);				//The 'Y' button's title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugSpawnYYellow.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'Y' button's title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The Y count shares the Y title point.
		debugSpawnYCount.transform.position = new Vector3(10, dbYTwo, dbZ);				//The 'Y' button's count's position is set to the middle of the screen, slightly below average height, in the z axis
		// Level takes row three, and its counter is placed with it.
		debugLevelWhite.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Level' button's title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugLevelYellow.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Level' button's title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugLevelCount.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Level' button's count's position is set to the middle of the screen, slightly above average height, in the z axis

		// Entity takes row four, and no count is placed with it.
		debugEntityWhite.transform.position = new Vector3(10, dbYFor, dbZ);				//The 'Entity' button's title's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		debugEntityYellow.transform.position = new Vector3(10, dbYFor, dbZ);			//The 'Entity' button's title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis
		// Back on this page uses row five, the same as on the first spawn page, so the Back
		// buttons of those pages get the same point.
		debugSpawnPageTwoBackWhite.transform.position = new Vector3(10, dbYFiv, dbZ);	//The 'Back' button's title's white version's position is set to the bottom of the screen
		debugSpawnPageTwoBackYellow.transform.position = new Vector3(10, dbYFiv, dbZ);	//The 'Back' button's title's yellow version's position is set to the bottom of the screen

		// Type opens the third spawn page on row one.
		debugTypeWhite.transform.position = new Vector3(10, dbYOne, dbZ);				//The 'Type' button's title's white version's position is set to the middle of the screen, just below the top, in the z axis
		debugTypeYellow.transform.position = new Vector3(10, dbYOne, dbZ);				//The 'Type' button's title's yellow version's position is set to the middle of the screen, just below the top, in the z axis
		// The entity and speed displays share the Type row and the same point as its title.
		debugTypeEntity.transform.position = new Vector3(10, dbYOne, dbZ);				//The 'Type' button's entity's position is set to the middle of the screen, just below the top, in the z axis
		// Speed is placed at the point of the Entity display just above it. The two cover each
		// other whenever both are visible.
		debugTypeSpeed.transform.position = new Vector3(10, dbYOne, dbZ);				//The 'Type' button's speed's position is set to the middle of the screen, just below the top, in the z axis
		// This Health title belongs to the spawn page. It is a separate object from the
		// debugHealthSwitch labels of the first player page, but both are sent to the same row-two
		// point.
		debugHealthWhite.transform.position = new Vector3(10, dbYTwo, dbZ);				//The 'Health' button's title's white version's position is set to the middle of the screen, slightly below average height, in the z axis
		debugHealthYellow.transform.position = new Vector3(10, dbYTwo, dbZ);			//The 'Health' button's title's yellow version's position is set to the middle of the screen, slightly below average height, in the z axis
		// The Health count is placed on its title point, like the other counters.
		debugHealthCount.transform.position = new Vector3(10, dbYTwo, dbZ);				//The 'Health' button's count's position is set to the middle of the screen, slightly below average height, in the z axis
		// Damage takes row three with its count.
		debugDamageWhite.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Damage' button's title's white version's position is set to the middle of the screen, slightly above average height, in the z axis
		debugDamageYellow.transform.position = new Vector3(10, dbYThr, dbZ);			//The 'Damage' button's title's yellow version's position is set to the middle of the screen, slightly above average height, in the z axis
		// The Damage count shares the Damage title point.
		debugDamageCount.transform.position = new Vector3(10, dbYThr, dbZ);				//The 'Damage' button's count's position is set to the middle of the screen, slightly above average height, in the z axis
		// Drops takes row four of the third spawn page.
		debugDropsWhite.transform.position = new Vector3(10, dbYFor, dbZ);				//The 'Drops' button's title's white version's position is set to the middle of the screen, just above the bottom, in the z axis
		// The yellow copy of Drops goes to the same row-four point as its white copy.
		debugDropsYellow.transform.position = new Vector3(10, dbYFor, dbZ);				//The 'Drops' button's title's yellow version's position is set to the middle of the screen, just above the bottom, in the z axis
		// The squares for Drops are placed on the same point as the Drops title.
		debugDropsSquares.transform.position = new Vector3(10, dbYFor, dbZ);			//The 'Drops' button's squares' position is set to the middle of the screen, just above the bottom, in the z axis
		// The third spawn page fills five rows, through Score, so its Back goes to the sixth row.
		debugScoreWhite.transform.position = new Vector3(10, dbYFiv, dbZ);				//The 'Score' button's title's white version's position is set to the bottom of the screen
		// The yellow Score copy shares row five with the white one.
		debugScoreYellow.transform.position = new Vector3(10, dbYFiv, dbZ);				//The 'Score' button's title's yellow version's position is set to the bottom of the screen
		// The Score count joins its title on row five, so all three Score objects share one point.
		debugScoreCount.transform.position = new Vector3(10, dbYFiv, dbZ);				//The 'Score' button's count's position is set to the bottom of the screen

		// This Back shares row six, and therefore the exact point, of the first player page's
		// Back.
		debugSpawnPageThrBackWhite.transform.position = new Vector3(10, dbYSix, dbZ);	//The 'Back' button's title's white version's position is set just below the bottom of the screen
		// This is the last assignment. No object is placed relative to another, so the order of
		// these lines changes nothing, unless one listed object is the parent of another: moving
		// the parent later would also move the child that was placed before it.
		debugSpawnPageThrBackYellow.transform.position = new Vector3(10, dbYSix, dbZ);	//The 'Back' button's title's yellow version's position is set just below the bottom of the screen
	}

}
