/*
 * Spawns enemy ship templates from Unity's Resources folders for the debugAdvanced component, as
 * one more part of that partial class. A caller passes three integer codes, a count and a 2D
 * point. The method tests all 120 fixed conditions in order: two families, four subfolders and
 * fifteen variants. At most one condition matches, and its loop creates shipCount instances of one
 * template. The method reads and writes no fields of the class and returns nothing, so the only
 * lasting effect is the new objects in the scene.
 */
using UnityEngine;

public partial class debugAdvanced : MonoBehaviour
{


    /// <summary>
    /// Spawns shipCount copies of one enemy template chosen by three integer codes. shipType picks
    /// the family folder: 2 for SmallShips, 3 for MegaShips. shipClass picks the variant file, from
    /// 1 to 15. shipSpeed picks the subfolder: 1 SS, 2 FS, 3 SA, 4 FA. For example shipType 3,
    /// shipClass 7 and shipSpeed 2 load "Prefabs/2D/MegaShips/FS/icicle". A code outside these
    /// values matches no branch, so the call returns without spawning anything and without any
    /// error or log.
    /// </summary>
    private void RandomShip(int shipType, int shipClass, int shipSpeed, int shipCount, float randomXpos, float randomYpos)
    {
        // The shipClass codes map to variant names in this order in every group: 1 dark, 2 blue, 3
        // redyel, 4 brown, 5 white, 6 yellow, 7 icicle, 8 xenon, 9 hydro, 10 micro, 11 hyper, 12
        // kamik, 13 fusion, 14 yelred, 15 silver. Each branch is a plain if rather than an
        // else-if. The three equality tests still make the conditions mutually exclusive, so at
        // most one loop runs per call and the branches can be reordered freely. A new branch must
        // use a code triple that no other branch uses. Otherwise both templates would spawn from
        // one call, because every if is always evaluated.
        if (shipType == 2 && shipClass == 1 && shipSpeed == 1) {
            // A shipCount of zero or less skips the loop, so nothing spawns. A count of 5 makes
            // five separate instances. Every copy gets the same position, so with a count above 1
            // the ships start stacked on one point. Any spreading out has to come from the
            // caller's coordinates or from the template's own behaviour.
            for (int i = 0; i < shipCount; i++) {
                // Resources.Load takes a path relative to a Resources folder, written without the
                // file extension. This string must therefore match the asset's location and name
                // under that folder. If no asset is found, Load returns null and Instantiate
                // throws an ArgumentException, which ends the method before the remaining copies
                // are made. Only x and y come from the caller. The z value is fixed at 1 for every
                // ship in every branch. Passing Quaternion.identity sets the new instance's world
                // rotation to none, replacing any rotation stored on the template's root. No
                // parent is passed, so each ship is placed at the root of the active scene.
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 2 && shipSpeed == 1) {
            // Only the triple (2, 2, 1) reaches this loop. With shipCount 3 and a point of (4,
            // -2), three blue SS ships are made, each at (4, -2, 1).
            for (int i = 0; i < shipCount; i++) {
                // The counter i is never read inside the loop, so every pass makes the identical
                // call with the same path and position. The copies differ only in being separate
                // scene objects.
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/blue"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 3 && shipSpeed == 1) {
            // (2, 3, 1) selects redyel. The earlier conditions exclude this triple, so control
            // arrives here with nothing spawned yet in this call.
            for (int i = 0; i < shipCount; i++) {
                // Instantiate returns an Object. The as cast yields a GameObject when the template
                // is one, and null rather than an exception when the asset is some other type.
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/redyel"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 4 && shipSpeed == 1) {
            // (2, 4, 1) selects brown. A shipCount of 1 makes exactly one copy, which is the plain
            // single-spawn case.
            for (int i = 0; i < shipCount; i++) {
                // If the template is active, Unity runs Awake and OnEnable on the new copy's
                // components before Instantiate returns. With a count of 2, the first brown ship
                // has therefore initialised before the second is created.
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/brown"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 5 && shipSpeed == 1) {
            // (2, 5, 1) selects white. The float coordinates go into the Vector3 unchanged, so a
            // point such as (2.5, -0.75) is used exactly, with no clamping or rounding.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 6 && shipSpeed == 1) {
            // (2, 6, 1) selects yellow. The similar name yelred belongs to code 14, not 6, so
            // passing the wrong one of these codes loads the other file without any warning.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/yellow"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 7 && shipSpeed == 1) {
            // (2, 7, 1) selects icicle. With shipCount 0 the condition still matches, but the loop
            // body never runs, so the call has no visible effect.
            for (int i = 0; i < shipCount; i++) {
                // Unity names each instance after its template with a "(Clone)" suffix. Several
                // icicle copies from one call therefore share the same name in the hierarchy.
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/icicle"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 8 && shipSpeed == 1) {
            // (2, 8, 1) selects xenon. All copies are created inside this single call, so every
            // one of them appears in the same frame.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/xenon"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 9 && shipSpeed == 1) {
            // (2, 9, 1) selects hydro. A failed load throws on the first pass, when i is 0, so
            // with a count of 4 no hydro ship appears at all.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hydro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 10 && shipSpeed == 1) {
            // (2, 10, 1) selects micro. Changing only shipClass from 10 to 11 switches the file to
            // hyper in the same SS folder.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/micro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 11 && shipSpeed == 1) {
            // (2, 11, 1) selects hyper. The && operator short-circuits, so a call with shipType 3
            // fails on the first comparison of every small-ship condition.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hyper"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 12 && shipSpeed == 1) {
            // (2, 12, 1) selects kamik. The whole path is a string literal, so no part of it is
            // built from the codes at run time; the codes only choose which literal is used.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/kamik"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 13 && shipSpeed == 1) {
            // (2, 13, 1) selects fusion. The copies are not children of this component's
            // GameObject, so disabling or destroying that object leaves them in the scene.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/fusion"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 14 && shipSpeed == 1) {
            // (2, 14, 1) selects yelred. Negative x or y values pass through as they are, so (-3,
            // -4) places the copies at (-3, -4, 1).
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/yelred"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 15 && shipSpeed == 1) {
            // (2, 15, 1) selects silver, the highest class code. A code of 16 or more matches no
            // condition in any group.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/silver"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 1 && shipSpeed == 2) {
            // shipSpeed 2 switches the small-ship subfolder from SS to FS. The variant names and
            // their shipClass codes are the same as in the SS group above, so only the middle path
            // segment differs between these two groups.
            for (int i = 0; i < shipCount; i++) {
                // For (2, 1, 2) with shipCount 2 at (0, 3), two dark FS ships appear at (0, 3, 1).
                // The SS dark condition above did not match this triple, so it spawned nothing.
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 2 && shipSpeed == 2) {
            // (2, 2, 2) selects blue from FS. The same class with shipSpeed 1 would have loaded
            // the SS blue file instead.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 3 && shipSpeed == 2) {
            // (2, 3, 2) selects redyel. Each pass repeats the Resources.Load call with the same
            // path before instantiating the result.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/redyel"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 4 && shipSpeed == 2) {
            // (2, 4, 2) selects brown. Only the loop that matches the whole triple runs, so this
            // call never also spawns brown from the SS, SA or FA folders.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 5 && shipSpeed == 2) {
            // (2, 5, 2) selects white. With shipCount 3, i takes the values 0, 1 and 2, and the
            // loop stops when i reaches 3.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 6 && shipSpeed == 2) {
            // (2, 6, 2) selects yellow from FS. A fractional coordinate such as 2.5 keeps its
            // fraction, so positions are not snapped to a grid.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yellow"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 7 && shipSpeed == 2) {
            // (2, 7, 2) selects icicle. Icicle is code 7 in all eight groups, so a caller can
            // change speed or family without changing the class code.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/icicle"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 8 && shipSpeed == 2) {
            // (2, 8, 2) selects xenon. The copies remain in the scene after this method returns,
            // and their lifetime is left to their own components or to other code.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/xenon"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 9 && shipSpeed == 2) {
            // (2, 9, 2) selects hydro. With shipType 2, a shipSpeed of 2 can only ever load from
            // the SmallShips/FS folder.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hydro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 10 && shipSpeed == 2) {
            // (2, 10, 2) selects micro. Each copy gets its own components, so state changed later
            // on one copy does not affect the others.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/micro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 11 && shipSpeed == 2) {
            // (2, 11, 2) selects hyper. If the FS hyper asset is missing, the exception at i = 0
            // stops this method and also reaches the caller, unless the caller catches it.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hyper"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 12 && shipSpeed == 2) {
            // (2, 12, 2) selects kamik from FS. The last two path segments are the speed folder
            // and then the variant name, in that order.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/kamik"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 13 && shipSpeed == 2) {
            // (2, 13, 2) selects fusion. A count of 6 makes six Load calls and six Instantiate
            // calls before the method returns.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/fusion"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 14 && shipSpeed == 2) {
            // (2, 14, 2) selects yelred. A triple such as (2, 14, 0) fails this condition and
            // every other one, so it spawns nothing.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yelred"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 15 && shipSpeed == 2) {
            // (2, 15, 2) ends the FS group. The next group starts again at class 1, this time with
            // shipSpeed 3.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/silver"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        }
        // shipSpeed 3 selects the SA subfolder for small ships. The class-to-name mapping is
        // unchanged. Renaming or moving an SA template means editing this group's path only, since
        // each group spells out its folder in every branch.
        if (shipType == 2 && shipClass == 1 && shipSpeed == 3) {
            // (2, 1, 3) is the first SA triple. With shipCount 1 at (-5, 0) it makes a single dark
            // SA ship at (-5, 0, 1).
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 2 && shipSpeed == 3) {
            // (2, 2, 3) selects blue from SA. A path that differs by even one character from the
            // asset's location under Resources finds nothing.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 3 && shipSpeed == 3) {
            // (2, 3, 3) selects redyel. The loop only reads randomXpos and randomYpos and never
            // changes them, so every copy gets the same spawn values.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 4 && shipSpeed == 3) {
            // (2, 4, 3) selects brown. A shipCount of 2 gives two brown SA copies on the same
            // point.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/brown"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 5 && shipSpeed == 3) {
            // (2, 5, 3) selects white. Load sits inside the loop, so with shipCount 0 no asset is
            // loaded at all.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 6 && shipSpeed == 3) {
            // (2, 6, 3) selects yellow. Every copy has the same z of 1, so copies in this group
            // never differ from one another in depth.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yellow"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 7 && shipSpeed == 3) {
            // (2, 7, 3) selects icicle from SA. The matching mega-ship template is reached by
            // changing only shipType from 2 to 3.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 8 && shipSpeed == 3) {
            // (2, 8, 3) selects xenon. With a count of 2, both copies start out identical, so
            // anything the template does on spawn happens twice.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 9 && shipSpeed == 3) {
            // (2, 9, 3) selects hydro. The method does not record how many ships it spawned, so a
            // caller that needs the count must use the shipCount it passed.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 10 && shipSpeed == 3) {
            // (2, 10, 3) selects micro. The comparison with 10 is exact, so no nearby code or
            // range of codes maps to this template.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 11 && shipSpeed == 3) {
            // (2, 11, 3) selects hyper from SA. A count of 3 at (1, 1) gives three hyper copies at
            // (1, 1, 1).
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 12 && shipSpeed == 3) {
            // (2, 12, 3) selects kamik. One call fills only one template, so a mixed set of ships
            // needs one call per triple.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/kamik"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 13 && shipSpeed == 3) {
            // (2, 13, 3) selects fusion. shipCount 2 makes two fusion SA copies in this frame.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/fusion"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 14 && shipSpeed == 3) {
            // (2, 14, 3) selects yelred. A shipClass of 3 with the same type and speed would load
            // redyel from this folder instead.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 15 && shipSpeed == 3) {
            // (2, 15, 3) selects silver and closes the SA group. The FA group below uses shipSpeed
            // 4.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/silver"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 1 && shipSpeed == 4) {
            // shipSpeed 4 selects the FA subfolder for small ships. This is the last small-ship
            // group. Any shipType 2 call whose shipSpeed is not 1 to 4, or whose shipClass is not
            // 1 to 15, falls through every branch here and spawns nothing.
            for (int i = 0; i < shipCount; i++) {
                // For (2, 1, 4) with shipCount 2 at (1.5, 1.5), two dark FA ships are created at
                // (1.5, 1.5, 1).
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 2 && shipSpeed == 4) {
            // (2, 2, 4) selects blue from FA. A single copy is made when shipCount is 1.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 3 && shipSpeed == 4) {
            // (2, 3, 4) selects redyel. Changing shipSpeed from 4 to 3 would load a file with the
            // same name from SA instead.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 4 && shipSpeed == 4) {
            // (2, 4, 4) selects brown. shipCount 2 gives two brown FA copies on the same point.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 5 && shipSpeed == 4) {
            // (2, 5, 4) selects white. A large count such as 50 creates all fifty copies before
            // the method returns, within one frame.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 6 && shipSpeed == 4) {
            // (2, 6, 4) selects yellow from FA. A count of 0 matches here but spawns nothing.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yellow"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 7 && shipSpeed == 4) {
            // (2, 7, 4) selects icicle. The same triple always loads the same asset, because the
            // path is fixed in this branch.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 8 && shipSpeed == 4) {
            // (2, 8, 4) selects xenon. If the load fails at i = 0, none of the requested copies
            // appear.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 9 && shipSpeed == 4) {
            // (2, 9, 4) selects hydro. For (2, 9, 4) with a count of 3, exactly three hydro FA
            // objects are added to the scene.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hydro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 10 && shipSpeed == 4) {
            // (2, 10, 4) selects micro. Every copy is placed at the root of the scene, not under
            // this component.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 11 && shipSpeed == 4) {
            // (2, 11, 4) selects hyper. A point of (0, -6) puts the copies at (0, -6, 1).
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hyper"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 12 && shipSpeed == 4) {
            // (2, 12, 4) selects kamik from FA. The copies exist as separate objects with their
            // own components.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/kamik"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 13 && shipSpeed == 4) {
            // (2, 13, 4) selects fusion. The template's stored rotation is replaced with the
            // identity rotation on each copy.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/fusion"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 14 && shipSpeed == 4) {
            // (2, 14, 4) selects yelred. Changing shipType from 2 to 3 would give the MegaShips/FA
            // yelred file instead.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 2 && shipClass == 15 && shipSpeed == 4) {
            // (2, 15, 4) is the last small-ship triple. Every condition after it requires shipType
            // 3.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/silver"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        }



 // BIG SHIPS





        if (shipType == 3 && shipClass == 1 && shipSpeed == 1) {
            // shipType 3 switches the family folder from SmallShips to MegaShips. The subfolder
            // names and the shipClass order below follow the small-ship groups. A template path is
            // therefore built from the same three codes, with only the first folder changed. For
            // example class 1 with speed 1 loads "Prefabs/2D/MegaShips/SS/dark" here, where
            // shipType 2 loads "Prefabs/2D/SmallShips/SS/dark". Spawn position, rotation and the
            // null-load behaviour are the same as for the small ships.
            for (int i = 0; i < shipCount; i++) {
                // With (3, 1, 1) and shipCount 1 at (0, 0), one dark mega ship appears at the
                // world point (0, 0, 1).
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 2 && shipSpeed == 1) {
            // (3, 2, 1) selects blue from MegaShips/SS. The small-ship blue reached by (2, 2, 1)
            // is a different asset in a different folder.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/blue"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 3 && shipSpeed == 1) {
            // (3, 3, 1) selects redyel. A count of 2 gives two mega redyel copies on one point.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/redyel"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 4 && shipSpeed == 1) {
            // (3, 4, 1) selects brown. A shipType other than 2 or 3 never reaches this branch or
            // any other.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/brown"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 5 && shipSpeed == 1) {
            // (3, 5, 1) selects white. Each copy's Awake has run by the time the next pass of the
            // loop begins.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/white"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 6 && shipSpeed == 1) {
            // (3, 6, 1) selects yellow. Code 6 is yellow and code 14 is yelred in this folder as
            // in every other.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/yellow"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 7 && shipSpeed == 1) {
            // (3, 7, 1) selects icicle from MegaShips/SS. shipCount 0 matches but makes nothing.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/icicle"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 8 && shipSpeed == 1) {
            // (3, 8, 1) selects xenon. Every copy is created in the same frame as this call.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/xenon"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 9 && shipSpeed == 1) {
            // (3, 9, 1) selects hydro. A missing asset throws on the first pass and ends the
            // method with no ships spawned.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/hydro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 10 && shipSpeed == 1) {
            // (3, 10, 1) selects micro. A point of (7, 2) gives copies at (7, 2, 1).
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/micro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 11 && shipSpeed == 1) {
            // (3, 11, 1) selects hyper. Each copy's name carries the "(Clone)" suffix after the
            // template's name.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/hyper"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 12 && shipSpeed == 1) {
            // (3, 12, 1) selects kamik. With a count of 4, four kamik mega copies share one spawn
            // point.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/kamik"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 13 && shipSpeed == 1) {
            // (3, 13, 1) selects fusion. The copies are not parented, so they outlive this
            // component unless other code removes them.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/fusion"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 14 && shipSpeed == 1) {
            // (3, 14, 1) selects yelred. A count of 1 makes one copy.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/yelred"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 15 && shipSpeed == 1) {
            // (3, 15, 1) selects silver and ends the mega SS group.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/silver"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 1 && shipSpeed == 2) {
            // shipSpeed 2 selects the FS subfolder for mega ships. The shipClass order matches the
            // SS group just above.
            for (int i = 0; i < shipCount; i++) {
                // For (3, 1, 2) with shipCount 3 at (2, 2), three dark mega FS ships are created
                // at (2, 2, 1).
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/dark"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 2 && shipSpeed == 2) {
            // (3, 2, 2) selects blue. A shipSpeed of 1 instead would load MegaShips/SS/blue.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/blue"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 3 && shipSpeed == 2) {
            // (3, 3, 2) selects redyel. Load and Instantiate run once per pass, so a count of 2
            // means two of each call.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/redyel"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 4 && shipSpeed == 2) {
            // (3, 4, 2) selects brown. The as cast yields null instead of throwing if the asset is
            // not a GameObject.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/brown"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 5 && shipSpeed == 2) {
            // (3, 5, 2) selects white. Coordinates keep their fractions, so (0.25, 0.5) gives
            // copies at (0.25, 0.5, 1).
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/white"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 6 && shipSpeed == 2) {
            // (3, 6, 2) selects yellow from MegaShips/FS. A count of 2 gives two copies.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/yellow"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 7 && shipSpeed == 2) {
            // (3, 7, 2) selects icicle, matching the worked example in the summary above the
            // method.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/icicle"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 8 && shipSpeed == 2) {
            // (3, 8, 2) selects xenon. The copies persist after the method returns.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/xenon"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 9 && shipSpeed == 2) {
            // (3, 9, 2) selects hydro. A call of (3, 9, 2) with count 0 returns having spawned
            // nothing.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/hydro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 10 && shipSpeed == 2) {
            // (3, 10, 2) selects micro. Each copy gets its own components, independent of the
            // others.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/micro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 11 && shipSpeed == 2) {
            // (3, 11, 2) selects hyper. A triple such as (3, 11, 5) matches nothing.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/hyper"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 12 && shipSpeed == 2) {
            // (3, 12, 2) selects kamik. A count of 3 gives three copies at the caller's point.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/kamik"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 13 && shipSpeed == 2) {
            // (3, 13, 2) selects fusion. An exception thrown here propagates to the caller.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/fusion"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 14 && shipSpeed == 2) {
            // (3, 14, 2) selects yelred. shipClass 3 with the same type and speed would load
            // redyel.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/yelred"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 15 && shipSpeed == 2) {
            // (3, 15, 2) selects silver and closes the mega FS group.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/silver"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        }
        // shipSpeed 3 selects the SA subfolder for mega ships. The mapping is the same as for the
        // SS and FS mega groups, so a class code names the same variant file across all of them.
        if (shipType == 3 && shipClass == 1 && shipSpeed == 3) {
            // (3, 1, 3) starts the mega SA group. A count of 1 at (-1, 4) gives one dark copy at
            // (-1, 4, 1).
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 2 && shipSpeed == 3) {
            // (3, 2, 3) selects blue. Changing shipSpeed from 3 to 4 would read from MegaShips/FA
            // instead.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/blue"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 3 && shipSpeed == 3) {
            // (3, 3, 3) selects redyel. Two copies result from a count of 2.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/redyel"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 4 && shipSpeed == 3) {
            // (3, 4, 3) selects brown. The path is a literal, so moving the asset requires editing
            // this string.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/brown"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 5 && shipSpeed == 3) {
            // (3, 5, 3) selects white. With a count of 0, Load is never called.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/white"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 6 && shipSpeed == 3) {
            // (3, 6, 3) selects yellow. All copies share the same position and depth.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/yellow"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 7 && shipSpeed == 3) {
            // (3, 7, 3) selects icicle from MegaShips/SA. A count of 5 makes five copies.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/icicle"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 8 && shipSpeed == 3) {
            // (3, 8, 3) selects xenon. The copies appear in the frame of this call.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/xenon"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 9 && shipSpeed == 3) {
            // (3, 9, 3) selects hydro. A failed load at i = 0 leaves no copies.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hydro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 10 && shipSpeed == 3) {
            // (3, 10, 3) selects micro. A point of (3, -3) gives copies at (3, -3, 1).
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/micro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 11 && shipSpeed == 3) {
            // (3, 11, 3) selects hyper. The copies' names end in "(Clone)".
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hyper"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 12 && shipSpeed == 3) {
            // (3, 12, 3) selects kamik. Each copy starts with the identity rotation.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/kamik"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 13 && shipSpeed == 3) {
            // (3, 13, 3) selects fusion. The copies are placed at the scene root.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/fusion"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 14 && shipSpeed == 3) {
            // (3, 14, 3) selects yelred. A count of 1 makes a single copy.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/yelred"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 15 && shipSpeed == 3) {
            // (3, 15, 3) selects silver and closes the mega SA group.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/silver"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 1 && shipSpeed == 4) {
            // shipSpeed 4 selects the FA subfolder for mega ships. This is the last group checked.
            // A call that matches none of the branches above or below ends here with no ship
            // spawned.
            for (int i = 0; i < shipCount; i++) {
                // For (3, 1, 4) with shipCount 2 at (6, 0), two dark mega FA ships are created at
                // (6, 0, 1).
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/dark"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 2 && shipSpeed == 4) {
            // (3, 2, 4) selects blue from MegaShips/FA. A count of 3 makes three copies.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/blue"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 3 && shipSpeed == 4) {
            // (3, 3, 4) selects redyel. Changing shipType to 2 loads SmallShips/FA/redyel instead.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/redyel"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 4 && shipSpeed == 4) {
            // (3, 4, 4) selects brown. A missing asset throws at i = 0 and spawns nothing.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/brown"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 5 && shipSpeed == 4) {
            // (3, 5, 4) selects white. Each copy runs Awake before the next copy is made.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/white"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 6 && shipSpeed == 4) {
            // (3, 6, 4) selects yellow. With a count of 0, nothing is loaded or spawned.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yellow"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 7 && shipSpeed == 4) {
            // (3, 7, 4) selects icicle. Copies share one point, so a count of 2 stacks two ships.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/icicle"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 8 && shipSpeed == 4) {
            // (3, 8, 4) selects xenon. The copies stay in the scene after the method returns.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/xenon"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 9 && shipSpeed == 4) {
            // (3, 9, 4) selects hydro. A point of (-2, 5) gives copies at (-2, 5, 1).
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/hydro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 10 && shipSpeed == 4) {
            // (3, 10, 4) selects micro. Each copy is an independent object.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/micro"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 11 && shipSpeed == 4) {
            // (3, 11, 4) selects hyper. The as cast gives null for a non-GameObject asset, with no
            // exception.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/hyper"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 12 && shipSpeed == 4) {
            // (3, 12, 4) selects kamik. A count of 4 makes four copies within one frame.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/kamik"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 13 && shipSpeed == 4) {
            // (3, 13, 4) selects fusion. The copies have the identity rotation and no parent.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/fusion"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 14 && shipSpeed == 4) {
            // (3, 14, 4) selects yelred. shipClass 6 with the same type and speed would load
            // yellow instead.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yelred"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        } if (shipType == 3 && shipClass == 15 && shipSpeed == 4) {
            // (3, 15, 4) is the last triple checked. After its loop, or after no loop at all, the
            // method returns.
            for (int i = 0; i < shipCount; i++) {
                GameObject nc5 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/silver"),
                new Vector3(randomXpos, randomYpos, 1f), Quaternion.identity) as GameObject;
            }
        }





    }
}
