/*
 * Turns three integer codes into a prefab path under a Resources folder, then instantiates that
 * prefab a requested number of times at one point in the scene. shipType picks the top folder: 2
 * for Prefabs/2D/SmallShips and 3 for Prefabs/2D/MegaShips. shipSpeed picks a subfolder: 1 SS, 2
 * FS, 3 SA, 4 FA. shipClass picks one of fifteen prefab names that repeat in every subfolder. The
 * method reads and writes no fields and returns nothing, so its only effect is the new objects.
 * Each call stands alone, and no call order is needed.
 */
using UnityEngine;


public partial class difficultyNormal : MonoBehaviour {

    /// <summary>
    /// Spawns shipCount copies of the prefab chosen by the triple (shipType, shipClass, shipSpeed)
    /// at (randomXpos, randomYpos, 1). The branches cover 2 types times 4 speeds times 15 classes,
    /// 120 triples in all. Any other triple matches no branch, and the method returns without
    /// spawning or reporting anything. Examples are RandomShip(1, 1, 1, 5, 0f, 0f), RandomShip(2,
    /// 16, 1, 5, 0f, 0f) and RandomShip(3, 1, 0, 5, 0f, 0f). The method has no access modifier, so
    /// it is private to difficultyNormal.
    /// </summary>
    void RandomShip(int shipType, int shipClass, int shipSpeed, int shipCount, float randomXpos, float randomYpos)
    {

        // First small-ship group: shipType 2 with shipSpeed 1 loads from the SS subfolder, classes
        // 1 to 15 in the order listed above. Callers choose a ship only by these numbers. If one
        // group is renumbered or reordered, the same triple gives a different prefab in that group
        // alone, and the groups stop lining up.
        if (shipType == 2 && shipClass == 1 && shipSpeed == 1)
        {
            // The loop runs shipCount times. A count of zero or less spawns nothing, and the
            // prefab is not even loaded.
            for (int i = 0; i < shipCount; i++)
            {
                // The Resources.Load path is relative to a Resources folder and has no file
                // extension. It must match the prefab's folder and name exactly. If no asset is
                // found, Load returns null and Instantiate throws ArgumentException, which ends
                // this call before the remaining copies are made. Every copy gets the same
                // position, with z fixed at 1 and identity rotation, so this method stacks all
                // copies on one point. The clone is created without a parent. The as cast yields
                // null instead of throwing if the clone is not a GameObject; the clone exists in
                // either case.
                GameObject smallSlowDark = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        // Every branch is its own if, not an else if, so all 120 conditions are tested on each
        // call, even after one has matched. No two branches test the same triple, and that alone
        // limits a call to one prefab. A branch copied without changing its numbers would make one
        // call spawn two sets of ships.
        if (shipType == 2 && shipClass == 2 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 2, 1, 3, 4f, -2f) runs only this branch and creates three
                // clones of SS/blue, each at (4, -2, 1).
                GameObject smallSlowBlue = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        // Class 3 loads redyel and class 14 loads yelred. These are two different prefab names, so
        // swapping the numbers changes which ship appears.
        if (shipType == 2 && shipClass == 3 && shipSpeed == 1)
        {
            // The counter i is never read inside the body, so the copies differ only in the order
            // they are created, not in prefab, position or rotation.
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallSlowRedYel = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 4 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Resources.Load runs again on every pass instead of once before the loop. With
                // shipCount 4, this branch asks for SS/brown four times and creates four clones.
                GameObject smallSlowBrown = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 5 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Unity names each clone after its prefab with "(Clone)" appended, so every copy
                // made here is named white(Clone), and a lookup by name cannot tell these copies
                // apart.
                GameObject smallSlowWhite = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 6 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Passing Quaternion.identity gives each clone's root no rotation, whatever
                // rotation the prefab's root was saved with.
                GameObject smallSlowYellow = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 7 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 7, 1, 1, 0f, 0f) makes one SS/icicle clone at (0, 0, 1).
                GameObject smallSlowIcicle = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 8 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // The two float positions go into the Vector3 unchanged. Nothing in this method
                // clamps, rounds or checks them, so the caller alone decides where ships appear.
                // Because the clone has no parent, the point is a world position.
                GameObject smallSlowXenon = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        // Class 9 maps to the prefab named hydro in every subfolder of both top folders.
        if (shipType == 2 && shipClass == 9 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // The prefab is named hydro. The path must use that exact name, not the longer
                // word in the local variable's name.
                GameObject smallSlowHydrogen = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 10 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 10, 1, 2, -3.5f, 6f) makes two SS/micro clones, both at
                // (-3.5, 6, 1).
                GameObject smallSlowMicro = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 11 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // The integer literal 1 for z becomes 1f, so every ship from every branch, small
                // and mega alike, sits at depth 1.
                GameObject smallSlowHyper = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 12 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // The prefab name is kamik, used as it stands in the path.
                GameObject smallSlowKamik = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        // Class 13 is fusion here and in each other group. A caller that wants fusion ships passes
        // 13, whatever type or speed it picks.
        if (shipType == 2 && shipClass == 13 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallSlowFusion = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 14 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 14, 1, 1, 2f, 2f) loads SS/yelred, while RandomShip(2, 3,
                // 1, 1, 2f, 2f) loads SS/redyel.
                GameObject smallSlowYelRed = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 15 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Class 15 is the highest class any branch accepts. shipClass 0, 16 or any
                // negative number spawns nothing in any group.
                GameObject smallSlowSilver = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }



        // Second small-ship group: shipSpeed 2 loads from the FS subfolder, with the same class
        // numbers and prefab names as the SS group.
        if (shipType == 2 && shipClass == 1 && shipSpeed == 2)
        {
            // All copies are created within this call, so a count of 50 adds 50 objects to the
            // scene before the method returns.
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 1, 2, 1, 0f, 0f) loads FS/dark, while the same call with
                // shipSpeed 1 loads SS/dark. Only the subfolder changes.
                GameObject smallFastDark = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 2 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastBlue = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 3 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Class 3 in FS loads redyel, like class 3 in SS. The class-to-name map does not
                // change when the speed code changes.
                GameObject smallFastRedYel = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 4 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // If Instantiate throws partway through the loop, the clones already made stay in
                // the scene. The exception also leaves the method, so none of the later conditions
                // are tested.
                GameObject smallFastBrown = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 5 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 5, 2, 2, 1f, 1f) makes two FS/white clones at (1, 1, 1).
                GameObject smallFastWhite = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 6 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastYellow = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 7 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Each branch finds its asset by its own path string. If FS/icicle were absent
                // while SS/icicle exists, only calls with shipSpeed 2 and class 7 would throw.
                GameObject smallFastIcicle = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 8 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastXenon = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 9 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 9, 2, 1, 0f, 0f) loads FS/hydro, the same prefab name
                // that class 9 uses under SS.
                GameObject smallFastHydrogen = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 10 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastMicro = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 11 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 11, 2, 3, 0f, 5f) makes three FS/hyper clones stacked at
                // (0, 5, 1).
                GameObject smallFastHyper = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 12 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastKamik = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 13 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Every copy sits on one point, so any spread has to come from outside this
                // method, such as the caller passing different coordinates on separate calls.
                GameObject smallFastFusion = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 14 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastYelRed = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 15 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 15, 2, 1, -2f, 3f) makes one FS/silver clone at (-2, 3,
                // 1). This is the last FS branch.
                GameObject smallFastSilver = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }



        // Third small-ship group: shipSpeed 3 loads from the SA subfolder, with the same class
        // numbers and prefab names.
        if (shipType == 2 && shipClass == 1 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 1, 3, 2, 5f, 0f) makes two SA/dark clones at (5, 0, 1).
                GameObject smallSlowAttackDark = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 2 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallSlowAttackBlue = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 3 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Class 3 again loads redyel, now from the SA subfolder, so a caller's class
                // number means the same prefab name across all speeds.
                GameObject smallSlowAttackRedYel = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 4 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallSlowAttackBrown = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 5 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 5, 3, 1, 0f, 0f) loads SA/white. With shipCount 0, the
                // same call loads nothing.
                GameObject smallSlowAttackWhite = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 6 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallSlowAttackYellow = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 7 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallSlowAttackIcicle = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 8 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Class 8 maps to xenon in every group. Example: RandomShip(2, 8, 3, 2, 1f, 1f)
                // makes two SA/xenon clones at (1, 1, 1).
                GameObject smallSlowAttackXenon = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 9 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallSlowAttackHydrogen = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 10 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallSlowAttackMicro = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 11 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 11, 3, 1, 0f, 0f) loads SA/hyper. Class 11 is hyper in
                // every group.
                GameObject smallSlowAttackHyper = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 12 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Class 12 loads kamik here as in the other subfolders. Example: RandomShip(2, 12,
                // 3, 4, 2f, -2f) makes four SA/kamik clones at (2, -2, 1).
                GameObject smallSlowAttackKamik = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }
        
        if (shipType == 2 && shipClass == 13 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallSlowAttackFusion = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }
        
        if (shipType == 2 && shipClass == 14 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 14, 3, 1, 0f, 0f) loads SA/yelred. Class 3 in this group
                // would load SA/redyel instead.
                GameObject smallSlowAttackYelRed = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 15 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 15, 3, 2, 0f, 0f) makes two SA/silver clones. This is the
                // last branch for speed code 3.
                GameObject smallSlowAttackSilver = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }



        // Fourth small-ship group: shipSpeed 4 loads from the FA subfolder, with the same class
        // numbers and prefab names.
        if (shipType == 2 && shipClass == 1 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 1, 4, 1, 3f, 3f) makes one FA/dark clone at (3, 3, 1).
                GameObject smallFastAttackDark = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 2 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastAttackBlue = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 3 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastAttackRedYel = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 4 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Class 4 maps to brown in every group. Example: RandomShip(2, 4, 4, 2, 0f, 0f)
                // makes two FA/brown clones.
                GameObject smallFastAttackBrown = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 5 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastAttackWhite = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 6 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastAttackYellow = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 7 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 7, 4, 1, -1f, 0f) loads FA/icicle and places it at (-1,
                // 0, 1).
                GameObject smallFastAttackIcicle = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 8 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastAttackXenon = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 9 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastAttackHydrogen = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 10 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 10, 4, 3, 0f, 0f) makes three FA/micro clones on the same
                // point.
                GameObject smallFastAttackMicro = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 11 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastAttackHyper = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

        if (shipType == 2 && shipClass == 12 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastAttackKamik = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }
        
        if (shipType == 2 && shipClass == 13 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(2, 13, 4, 1, 0f, 0f) loads FA/fusion.
                GameObject smallFastAttackFusion = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }
        
        if (shipType == 2 && shipClass == 14 && shipSpeed == 4)
        {
            for (int i = 0; i < shipCount; i++)
            {
                GameObject smallFastAttackYelRed = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }

		if (shipType == 2 && shipClass == 15 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// This is the last small-ship branch. A shipType 2 call with shipSpeed 0, 5 or
				// higher has matched nothing by this point and spawns nothing.
				GameObject smallFastAttackSilver = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}


		//Mega Ships
		if (shipType == 3 && shipClass == 1 && shipSpeed == 1)
		{
			// From here, shipType 3 loads from Prefabs/2D/MegaShips. The shipSpeed codes map to
			// the same subfolders (1 SS, 2 FS, 3 SA, 4 FA) and the class numbers map to the same
			// prefab names as the small ships. Only the top folder differs: RandomShip(3, 1, 1, 1,
			// x, y) loads "Prefabs/2D/MegaShips/SS/dark", while RandomShip(2, 1, 1, 1, x, y) loads
			// "Prefabs/2D/SmallShips/SS/dark".
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 1, 1, 3, -1f, -1f) makes three MegaShips/SS/dark clones
				// at (-1, -1, 1).
				GameObject megaSlowDark = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 2 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowBlue = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 3 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Class 3 loads redyel from MegaShips/SS. The small and mega folders must each
				// hold their own redyel prefab for both top folders to work.
				GameObject megaSlowRedYel = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 4 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowBrown = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 5 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowWhite = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 6 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 6, 1, 1, 0f, 0f) loads MegaShips/SS/yellow.
				GameObject megaSlowYellow = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 7 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowIcicle = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 8 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowXenon = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 9 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Class 9 loads hydro here too. Example: RandomShip(3, 9, 1, 2, 4f, 0f) makes two
				// MegaShips/SS/hydro clones at (4, 0, 1).
				GameObject megaSlowHydrogen = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 10 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowMicro = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 11 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowHyper = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 12 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 12, 1, 1, 0f, 0f) loads MegaShips/SS/kamik.
				GameObject megaSlowKamik = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 13 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowFusion = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 14 && shipSpeed == 1)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowYelRed = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

        if (shipType == 3 && shipClass == 15 && shipSpeed == 1)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(3, 15, 1, 1, 0f, 0f) loads MegaShips/SS/silver. This is the
                // last branch for mega ships with speed code 1.
                GameObject megaSlowSilver = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }


		// Mega ships with shipSpeed 2 load from the MegaShips FS subfolder. The class numbers are
		// the same as in every other group.
		if (shipType == 3 && shipClass == 1 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 1, 2, 2, 0f, 2f) makes two MegaShips/FS/dark clones at
				// (0, 2, 1).
				GameObject megaFastDark = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 2 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastBlue = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 3 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastRedYel = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 4 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 4, 2, 1, 0f, 0f) loads MegaShips/FS/brown. With shipType
				// 2 instead, the same call loads SmallShips/FS/brown.
				GameObject megaFastBrown = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 5 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastWhite = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 6 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastYellow = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 7 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 7, 2, 3, 1f, -1f) makes three MegaShips/FS/icicle clones
				// at (1, -1, 1).
				GameObject megaFastIcicle = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 8 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastXenon = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 9 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastHydrogen = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 10 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 10, 2, 1, 0f, 0f) loads MegaShips/FS/micro.
				GameObject megaFastMicro = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 11 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastHyper = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 12 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastKamik = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 13 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 13, 2, 2, 0f, 0f) makes two MegaShips/FS/fusion clones.
				GameObject megaFastFusion = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 14 && shipSpeed == 2)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastYelRed = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

        if (shipType == 3 && shipClass == 15 && shipSpeed == 2)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(3, 15, 2, 1, 0f, 0f) loads MegaShips/FS/silver. This is the
                // last mega branch for speed code 2.
                GameObject megaFastSilver = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }


		// Mega ships with shipSpeed 3 load from the MegaShips SA subfolder. The class numbers are
		// the same as in every other group.
		if (shipType == 3 && shipClass == 1 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 1, 3, 1, 6f, 1f) makes one MegaShips/SA/dark clone at (6,
				// 1, 1).
				GameObject megaSlowAttackDark = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 2 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowAttackBlue = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 3 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowAttackRedYel = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 4 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 4, 3, 2, 0f, 0f) makes two MegaShips/SA/brown clones.
				GameObject megaSlowAttackBrown = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 5 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowAttackWhite = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 6 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowAttackYellow = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 7 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 7, 3, 1, 0f, 0f) loads MegaShips/SA/icicle.
				GameObject megaSlowAttackIcicle = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 8 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowAttackXenon = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 9 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowAttackHydrogen = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 10 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 10, 3, 4, -2f, 2f) makes four MegaShips/SA/micro clones
				// at (-2, 2, 1).
				GameObject megaSlowAttackMicro = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 11 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowAttackHyper = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 12 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowAttackKamik = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 13 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 13, 3, 1, 0f, 0f) loads MegaShips/SA/fusion.
				GameObject megaSlowAttackFusion = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 14 && shipSpeed == 3)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaSlowAttackYelRed = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}        

        if (shipType == 3 && shipClass == 15 && shipSpeed == 3)
        {
            for (int i = 0; i < shipCount; i++)
            {
                // Example: RandomShip(3, 15, 3, 1, 0f, 0f) loads MegaShips/SA/silver. This is the
                // last mega branch for speed code 3.
                GameObject megaSlowAttackSilver = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
            }
        }


		// Mega ships with shipSpeed 4 load from the MegaShips FA subfolder, using the class
		// numbers shown in the branches below.
		if (shipType == 3 && shipClass == 1 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 1, 4, 2, 0f, -3f) makes two MegaShips/FA/dark clones at
				// (0, -3, 1).
				GameObject megaFastAttackDark = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 2 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastAttackBlue = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 3 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastAttackRedYel = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 4 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 4, 4, 1, 0f, 0f) loads MegaShips/FA/brown.
				GameObject megaFastAttackBrown = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 5 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastAttackWhite = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 6 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastAttackYellow = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 7 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 7, 4, 1, 0f, 0f) loads MegaShips/FA/icicle.
				GameObject megaFastAttackIcicle = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 8 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastAttackXenon = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 9 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastAttackHydrogen = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 10 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 10, 4, 2, 5f, 5f) makes two MegaShips/FA/micro clones at
				// (5, 5, 1).
				GameObject megaFastAttackMicro = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 11 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastAttackHyper = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 12 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastAttackKamik = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 13 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// Example: RandomShip(3, 13, 4, 1, 0f, 0f) loads MegaShips/FA/fusion.
				GameObject megaFastAttackFusion = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 14 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				GameObject megaFastAttackYelRed = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}

		if (shipType == 3 && shipClass == 15 && shipSpeed == 4)
		{
			for (int i = 0; i < shipCount; i++)
			{
				// This is the last of the 120 branches. After it the method ends and returns
				// nothing. A mega triple with shipSpeed 0, 5 or higher, or with shipClass outside
				// 1 to 15, has matched no branch by here and spawns nothing.
				GameObject megaFastAttackSilver = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject;
			}
		}        
	}

}
