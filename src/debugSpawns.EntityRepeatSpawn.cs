/*
 * Spawns at most one debug entity per call by looking up a three-number selection from
 * ScoreCount.debugRepeatEntity in a fixed table of prefab paths under Resources, then rolls the
 * delay stored in nextSpawnPeriod. Index 0 picks the family: 1 asteroids, 2 small ships, 3 mega
 * ships, 4 cylo ships. Index 1 picks the variant. Index 2 picks the direction folder, which is 0
 * for asteroids and 1 to 4 for ships. The clone is placed at x from ScoreCount.debugSpawnX, at a
 * freshly rolled row y that is also written back to ScoreCount.debugSpawnY, and at z from
 * spawnZpos, and it is stored in repeatSpawnEntity. All inputs are static ScoreCount fields or
 * fields of this partial class, read at call time, so whatever values are in place when the method
 * runs are the ones used.
 */
using System;
using UnityEngine;

public partial class debugSpawns : MonoBehaviour
{
	/// <summary>
	/// Works as a flat lookup table. Every if below is tested on every call, with no else, and each
	/// one checks a distinct (family, variant, direction) triple, so at most one Instantiate runs.
	/// There are 191 tests and 190 of them spawn something: 10 asteroid variants plus 3 ship
	/// families × 4 directions × 15 variants. The (1,10,0) test has an empty body. A triple that
	/// matches no test, such as (2,16,1) or (1,3,2), still re-rolls debugSpawnY and nextSpawnPeriod
	/// but leaves repeatSpawnEntity unchanged.
	/// </summary>
	private void EntityRepeatSpawn()
	{
		// UnityEngine.Random.Range with two int arguments excludes the maximum, so the row is 0, 1
		// or 2, each equally likely. It is rolled before the table and stored in the static
		// ScoreCount.debugSpawnY, so the spawned object's y and any other reader of that field
		// agree. The roll happens even when no triple matches and nothing spawns.
		ScoreCount.debugSpawnY = UnityEngine.Random.Range(0, 3);

		//Asteroids
		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Triple (1,1,0) loads Prefabs/2D/Asteroids/ads_green. The path is relative to a
			// Resources folder and has no file extension. For example, with debugSpawnX at 10, a
			// rolled y of 2 and spawnZpos at 0, the clone appears at (10, 2, 0). Passing
			// Quaternion.identity sets the clone's rotation to none, replacing any rotation stored
			// on the prefab's root.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		// This is a plain if, not an else if, so it is tested even after the test above has
		// spawned. That costs nothing extra only because no two tests in this method share a
		// triple. A new entry needs a triple not already listed, or two clones would spawn and the
		// later one would end up in repeatSpawnEntity.
		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Triple (1,2,0) loads adf_red. If no asset exists at a path, Resources.Load returns
			// null and Instantiate throws on a null original. The method then stops at that line,
			// and nextSpawnPeriod at the end is not re-rolled for that call.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		// Asteroid tests require index 2 to be exactly 0. A triple such as (1,3,1) matches nothing
		// here. It matches nothing in the ship groups either, because those all require index 0 to
		// be 2, 3 or 4.
		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Instantiate returns a UnityEngine.Object. The as GameObject cast yields null rather
			// than throwing if the clone is some other type, so repeatSpawnEntity can hold null
			// after a call that did create an object.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		// Asteroid variants are numbered by index 1 in the order of these tests: 1 ads_green, 2
		// adf_red, 3 ais_orange, 4 aif_orange, 5 ads_ice, 6 adf_ice, 7 ads_xenon, 8 uca_comet, 9
		// uca_solar, 10 nothing, 11 uca_life.
		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Triple (1,4,0) loads aif_orange. With a rolled y of 0 it is placed at (debugSpawnX,
			// 0, spawnZpos), the smallest of the three possible rows.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		// Each spawning branch assigns repeatSpawnEntity and overwrites the reference from the
		// previous call. The earlier clone is not destroyed by this. It stays in the scene, and
		// this field no longer points at it.
		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Triple (1,5,0) loads ads_ice. Resources.Load runs again on every matching call, so
			// the path string is the only link between a triple and its asset. Renaming or moving
			// that one prefab stops only this triple from spawning, and the call throws at
			// Instantiate.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		// The && chain stops at the first false comparison. For a triple whose index 0 is not 1,
		// no asteroid test reads index 1 or index 2 at all.
		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Triple (1,6,0) loads adf_ice. No parent transform is passed to Instantiate, so the
			// clone is created at the scene root and the vector is its world position.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_ice"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		// Short-circuiting also sets the rule for the selection collection. If it is null, the
		// first test throws. If it has fewer than three entries, the call throws only when a
		// comparison actually reaches an absent index, that is, once the earlier indices already
		// match some test.
		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Triple (1,7,0) loads ads_xenon. For example, with debugSpawnX at -4, a rolled y of 1
			// and spawnZpos at 5, it appears at (-4, 1, 5).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Triple (1,8,0) loads uca_comet. Like the other asteroid prefabs it sits directly in
			// the Asteroids folder with no direction subfolder, which is why index 2 is fixed at 0
			// for this family.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_comet"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Triple (1,9,0) loads uca_solar. This method only reads ScoreCount.debugSpawnX and
			// never writes it, so every clone lands at the same x until other code changes that
			// field.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_solar"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Bomb Not Made, Not Spawning
		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 0) {

		}

		// With (1,10,0), the empty body above leaves repeatSpawnEntity holding whatever it held
		// before, while y and nextSpawnPeriod are still re-rolled. Index 1 = 11 here is the last
		// asteroid variant.
		if (ScoreCount.debugRepeatEntity[0] == 1 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 0) {
			// Triple (1,11,0) loads uca_life. An asteroid index 1 of 0, 12 or higher matches no
			// test.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_life"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Small Ships -- North like ships

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 1) {
			// From here on, index 0 = 2 selects the SmallShips folder, and index 2 selects its
			// subfolder: 1 SS, 2 FS, 3 SA, 4 FA. The mega and cylo groups use the same 1-to-4
			// mapping. Triple (2,1,1) loads Prefabs/2D/SmallShips/SS/dark.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		// In every ship folder, index 1 runs from 1 to 15 with the same name at each number: 1
		// dark, 2 blue, 3 redyel, 4 brown, 5 white, 6 yellow, 7 icicle, 8 xenon, 9 hydro, 10
		// micro, 11 hyper, 12 kamik, 13 fusion, 14 yelred, 15 silver.
		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Any ship path can therefore be built from the triple as Prefabs/2D/ + family folder
			// + / + direction folder + / + variant name. For example, (2,2,1) gives
			// Prefabs/2D/SmallShips/SS/blue.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Ship tests never accept index 2 = 0. A triple such as (2,3,0) spawns nothing, while
			// (2,3,1) loads SmallShips/SS/redyel.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,4,1) loads SS/brown. Ships use the same position rule as asteroids, so a
			// ship and an asteroid spawned on the same row share x, y and z exactly. Only the
			// prefab differs.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,5,1) loads SS/white. Only position and rotation are passed to Instantiate.
			// Scale and every component setting come unchanged from the prefab's root.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,6,1) loads SS/yellow. Both random rolls in this method draw from Unity's
			// shared static generator, so any other code calling UnityEngine.Random between calls
			// changes which rows and periods come up.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,7,1) loads SS/icicle. With a rolled y of 1, it is placed at (debugSpawnX,
			// 1, spawnZpos).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,8,1) loads SS/xenon. The asteroid family also has a xenon entry, ads_xenon
			// at (1,7,0), but it is a separate asset in another folder and uses a different index
			// 1.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,9,1) loads SS/hydro. spawnZpos is a field of this partial class that is
			// read here and never assigned in this method, so all clones share its depth.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,10,1) loads SS/micro. In the ship families, index 1 = 10 spawns an object.
			// In the asteroid family the same number has an empty body and spawns nothing.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,11,1) loads SS/hyper. The result is stored in the same repeatSpawnEntity
			// field as every other branch, so callers cannot tell from the field alone which
			// family spawned.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,12,1) loads SS/kamik. Index 1 = 12 is above the asteroid range of 1 to 11,
			// so the family decides whether 12 is valid: (1,12,0) spawns nothing.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,13,1) loads SS/fusion. For example, with a y roll of 2, debugSpawnX at 8
			// and spawnZpos at 0, the ship appears at (8, 2, 0).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,14,1) loads SS/yelred. It is a different asset from redyel at index 1 = 3,
			// even though the two names share letters.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (2,15,1) loads SS/silver, the highest variant in each ship group. An index 1
			// of 0, 16 or more, or a negative number matches nothing in any group, and the call
			// then only re-rolls y and the timer.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Small Ships -- "North-East" Like

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (2,1,2) loads SmallShips/FS/dark. FS uses the same variant numbering as SS.
			// Changing only index 2 from 1 to 2 moves to the other folder but keeps the same
			// prefab name.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (2,4,2) loads FS/brown. With a rolled y of 0, it is placed at (debugSpawnX,
			// 0, spawnZpos).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (2,7,2) loads FS/icicle. The FS prefab is a separate asset from SS/icicle, so
			// the two can be edited independently while keeping the same triple shape.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (2,10,2) loads FS/micro. Each of the four small-ship groups contains exactly
			// 15 tests, one for each index 1 value from 1 to 15.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (2,13,2) loads FS/fusion. Because there is no else, the FS tests run even
			// after an SS test has spawned, but none of them can match the same triple.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (2,15,2) loads FS/silver, the last entry for index 2 = 2.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Small Ships -- South-East Like

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (2,1,3) loads SmallShips/SA/dark. Index 2 = 3 selects the SA folder for
			// small, mega and cylo ships alike.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (2,4,3) loads SA/brown. With debugSpawnX at 12, a rolled y of 1 and spawnZpos
			// at 0, it appears at (12, 1, 0).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (2,7,3) loads SA/icicle. If that asset were absent, Instantiate would throw
			// at this line, and the timer roll at the end would not run for this call.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (2,10,3) loads SA/micro. The asset path is built from literal text, so a
			// typing change in one branch affects only that triple and no other.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (2,13,3) loads SA/fusion.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (2,15,3) loads SA/silver, the last small-ship SA entry.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Small Ships -- "South-West" Like 
		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (2,1,4) loads SmallShips/FA/dark. FA is index 2 = 4, the highest direction
			// value. An index 2 of 5 or more matches no test in any family.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (2,4,4) loads FA/brown. For example, a y roll of 2 puts it at (debugSpawnX,
			// 2, spawnZpos).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (2,7,4) loads FA/icicle. The clone's rotation is set to identity here too,
			// regardless of the direction folder it was loaded from.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (2,10,4) loads FA/micro.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (2,13,4) loads FA/fusion.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 2 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (2,15,4) loads FA/silver, the last of the 60 small-ship entries (4 directions
			// × 15 variants).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Mega Ships 

		//Mega Ships -- North like ships

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Index 0 = 3 switches to the MegaShips folder with the same direction and variant
			// numbering. A triple (3,v,d) therefore names the same file name as (2,v,d) under a
			// different family folder. Triple (3,1,1) loads MegaShips/SS/dark.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (3,4,1) loads MegaShips/SS/brown. With a rolled y of 1, it is placed at
			// (debugSpawnX, 1, spawnZpos), the same spot a small ship on that row would use.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (3,8,1) loads MegaShips/SS/xenon.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (3,12,1) loads MegaShips/SS/kamik. For example, with a y roll of 0,
			// debugSpawnX at 6 and spawnZpos at 2, it appears at (6, 0, 2).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (3,15,1) loads MegaShips/SS/silver, the last mega SS entry.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Mega Ships -- "North-East" Like

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (3,1,2) loads MegaShips/FS/dark.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (3,8,2) loads MegaShips/FS/xenon. A mega-ship triple with index 2 = 0, such
			// as (3,8,0), matches nothing and spawns no object.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (3,15,2) loads MegaShips/FS/silver.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Mega Ships -- South-East Like
		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (3,1,3) loads MegaShips/SA/dark.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (3,8,3) loads MegaShips/SA/xenon. As everywhere in the table, the previous
			// repeatSpawnEntity reference is replaced, not destroyed.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (3,15,3) loads MegaShips/SA/silver.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Mega Ships -- South-West Like
		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (3,1,4) loads MegaShips/FA/dark.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (3,8,4) loads MegaShips/FA/xenon.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 3 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (3,15,4) loads MegaShips/FA/silver, the last of the 60 mega-ship entries.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//CyloShips --
		//CyclShips -- North like ships

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Index 0 = 4 selects the folder spelled CyloShips in every path below, with the same
			// 1-to-4 direction and 1-to-15 variant numbering. Triple (4,1,1) loads
			// CyloShips/SS/dark. Index 0 of 5 or more, or 0, matches no family.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (4,8,1) loads CyloShips/SS/xenon. With a rolled y of 2, it is placed at
			// (debugSpawnX, 2, spawnZpos).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 1) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 1) {
			// Triple (4,15,1) loads CyloShips/SS/silver.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Cylo Ships -- "North-East" Like

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (4,1,2) loads CyloShips/FS/dark.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (4,8,2) loads CyloShips/FS/xenon.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 2) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 2) {
			// Triple (4,15,2) loads CyloShips/FS/silver.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FS/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Cyclo Ships -- South-East Like

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (4,1,3) loads CyloShips/SA/dark.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (4,8,3) loads CyloShips/SA/xenon. For example, with debugSpawnX at 3, a y
			// roll of 0 and spawnZpos at 1, it appears at (3, 0, 1).
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 3) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 3) {
			// Triple (4,15,3) loads CyloShips/SA/silver.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		//Cyclo Ships -- South-West Like

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 1 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (4,1,4) loads CyloShips/FA/dark. This is the last direction group, and the
			// table ends after it.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/dark"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 2 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/blue"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 3 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/redyel"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 4 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/brown"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 5 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/white"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 6 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/yellow"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 7 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/icicle"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 8 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (4,8,4) loads CyloShips/FA/xenon.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/xenon"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 9 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/hydro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 10 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/micro"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 11 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/hyper"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 12 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/kamik"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 13 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/fusion"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 14 && ScoreCount.debugRepeatEntity[2] == 4) {
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/yelred"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;
		}

		if (ScoreCount.debugRepeatEntity[0] == 4 && ScoreCount.debugRepeatEntity[1] == 15 && ScoreCount.debugRepeatEntity[2] == 4) {
			// Triple (4,15,4) loads CyloShips/FA/silver, the final entry. It is the 190th spawning
			// triple and the 60th cylo-ship entry.
			repeatSpawnEntity = Instantiate(Resources.Load("Prefabs/2D/CyloShips/FA/silver"), new Vector3(ScoreCount.debugSpawnX, ScoreCount.debugSpawnY, spawnZpos), Quaternion.identity) as GameObject;

		}

		// The timer is rolled last, after the table, and is reached only if no Instantiate threw.
		// The Range overload depends on the types of debugShort and debugLong. With ints, the
		// result is at least debugShort and below debugLong, so 2 and 5 give 2, 3 or 4, and equal
		// bounds return that value. With floats, the result can be any value between the bounds,
		// including both ends. The period is rolled even when no triple matched.
		nextSpawnPeriod = UnityEngine.Random.Range(ScoreCount.debugShort, ScoreCount.debugLong);
	}
}
