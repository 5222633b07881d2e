/*
 * Drives the mega mode selection panel of the main menu. Start caches child transforms and sprite
 * renderers by their position in the hierarchy and reads each mode's best wave from ScoreCount.
 * Guarded by a static flag, it also loads campaign and warfare statistics through SaveLoad and
 * counts the used colony, ship and color entries; each mode unlocks once its count passes a
 * threshold. Update wraps the selection to 1..4. While mainMenuScript.menuDisplayPublic is 8,
 * Update shows the chosen mode's icon, either its locked message or the begin button, and its wave
 * record, which MegaModeWaveScoreChanges draws as three digit sprites.
 */
using UnityEngine;
using System.Collections;

public class megaModeMenu : MonoBehaviour
{
    /// <summary>
    /// Filled in Start from GetComponentsInChildren, so index 0 is this object's own transform and
    /// the rest follow hierarchy order; the fixed indices used below (1, 2 to 6, 14 to 16, 29 to
    /// 31) only hold while that order stays the same.
    /// </summary>
    Transform[] megaModeMenuGroup;


    /// <summary>
    /// Static, so it outlives this component; once the unlock count has run it stays true and
    /// neither Start nor Update counts again, which keeps the static counters below from being
    /// added to twice.
    /// </summary>
    public static bool megaModeCheckUnlock = false;

    /// <summary>
    /// Each becomes true when its counter passes a threshold in the unlock count; nothing here sets
    /// them back to false.
    /// </summary>
    public static bool megaModeSmallUnlocked = false;
    public static bool megaModeMegaUnlocked = false;
    public static bool megaModeCyloUnlocked = false;
    public static bool megaModeMysteryUnlocked = false;
    /// <summary>
    /// Number of statistic entries with any nonzero value: the Small, Mega and Cylo counts cover
    /// colony 0, 1 and 2 (60 entries each), and the Mystery count covers all 180.
    /// </summary>
    public static int megaModeSmallUnlockCount = 0;
    public static int megaModeMegaUnlockCount = 0;
    public static int megaModeCyloUnlockCount = 0;
    public static int megaModeMysteryUnlockCount = 0;

    /// <summary>
    /// Indices into megaModeMenuGroup of the children named Small, Mega, Cylo and Mystery, found by
    /// name in Start; if a name is not found its index stays 0, which is this object itself.
    /// </summary>
    private int megaModeSmallMessage;
    private int megaModeMegaMessage;
    private int megaModeCyloMessage;
    private int megaModeMysteryMessage;

    /// <summary>
    /// Renderers for the central mode icon and the two beside it; only the Mystery choice puts a
    /// sprite in the side ones, the others give them mmNone.
    /// </summary>
    private static SpriteRenderer megaModeType;
    private static SpriteRenderer megaModeTypeLeft;
    private static SpriteRenderer megaModeTypeRight;
    /// <summary>
    /// Icon sprites; mmNone is also the blank used for the side icons and for leading digit places
    /// of the wave record.
    /// </summary>
    public Sprite mmNone;
    public Sprite mmSmall;
    public Sprite mmMega;
    public Sprite mmCylo;
    public Sprite mmQmark;

    /// <summary>
    /// False while MegaModeReadyBegin waits; Update shows the mmBw to mmNw begin letters while it
    /// is false and the mmBy to mmNy letters once it is true.
    /// </summary>
    public static bool megaModeBeginReady = false;
    private static SpriteRenderer megaModeBeginB;
    private static SpriteRenderer megaModeBeginE;
    private static SpriteRenderer megaModeBeginG;
    private static SpriteRenderer megaModeBeginI;
    private static SpriteRenderer megaModeBeginN;
    public Sprite mmBw;
    public Sprite mmEw;
    public Sprite mmGw;
    public Sprite mmIw;
    public Sprite mmNw;
    public Sprite mmBy;
    public Sprite mmEy;
    public Sprite mmGy;
    public Sprite mmIy;
    public Sprite mmNy;
    private int MegaModeBeginSelect;

    /// <summary>
    /// Current mode choice: 1 Small, 2 Mega, 3 Cylo, 4 Mystery. It starts at 2, matching the Mega
    /// record that Start loads into mmWaveReach.
    /// </summary>
    public static int megaModeMenuSelect = 2;

    /// <summary>
    /// Best wave reached per mode, copied from ScoreCount's high score list in Start; mmWaveReach
    /// holds the record of the chosen mode and is the value the digit sprites show.
    /// </summary>
    public static int mmWaveReachSmall;
    public static int mmWaveReachMega;
    public static int mmWaveReachCylo;
    public static int mmWaveReachMystery;
    public static int mmWaveReach;
    /// <summary>
    /// Place values of mmWaveReach kept as multiples: tens holds 0, 10, ... 90 and hundreds holds
    /// 0, 100, ... 900, not single digits.
    /// </summary>
    private int mmWaveReachOnes;
    private int mmWaveReachTens;
    private int mmWaveReachHunds;
    private static SpriteRenderer mmWROnes;
    private static SpriteRenderer mmWRTens;
    private static SpriteRenderer mmWRHunds;
    /// <summary>
    /// Digit sprites 0 to 9, shared by all three places of the wave record.
    /// </summary>
    public Sprite mmWR0;
    public Sprite mmWR1;
    public Sprite mmWR2;
    public Sprite mmWR3;
    public Sprite mmWR4;
    public Sprite mmWR5;
    public Sprite mmWR6;
    public Sprite mmWR7;
    public Sprite mmWR8;
    public Sprite mmWR9;

    void Start()
    {
        // Both lookups expect a ScoreCount and a SaveLoad in the scene; the record reads and the
        // unlock count below go through them.
        ScoreCount scoreDisplay = FindObjectOfType<ScoreCount>();
        SaveLoad saveLoadClass = FindObjectOfType<SaveLoad>();
        megaModeMenuGroup = GetComponentsInChildren<Transform>();

        // If two children share a name, the later one in hierarchy order wins, since each match
        // overwrites the stored index.
        for (int i = 0; i < megaModeMenuGroup.Length; i++)
        {
            if (megaModeMenuGroup[i].name == "Small")
            {
                megaModeSmallMessage = i;
            }
            if (megaModeMenuGroup[i].name == "Mega")
            {
                megaModeMegaMessage = i;
            }
            if (megaModeMenuGroup[i].name == "Cylo")
            {
                megaModeCyloMessage = i;
            }
            if (megaModeMenuGroup[i].name == "Mystery")
            {
                megaModeMysteryMessage = i;
            }
        }

        // These indices count from this object at 0, so inserting, removing or reordering children
        // ahead of them points these renderers at other objects.
        megaModeType = megaModeMenuGroup[14].GetComponent<SpriteRenderer>();
        megaModeTypeLeft = megaModeMenuGroup[15].GetComponent<SpriteRenderer>();
        megaModeTypeRight = megaModeMenuGroup[16].GetComponent<SpriteRenderer>();
        megaModeBeginB = megaModeMenuGroup[2].GetComponent<SpriteRenderer>();
        megaModeBeginE = megaModeMenuGroup[3].GetComponent<SpriteRenderer>();
        megaModeBeginG = megaModeMenuGroup[4].GetComponent<SpriteRenderer>();
        megaModeBeginI = megaModeMenuGroup[5].GetComponent<SpriteRenderer>();
        megaModeBeginN = megaModeMenuGroup[6].GetComponent<SpriteRenderer>();

        mmWRHunds = megaModeMenuGroup[29].GetComponent<SpriteRenderer>();
        mmWRTens = megaModeMenuGroup[30].GetComponent<SpriteRenderer>();
        mmWROnes = megaModeMenuGroup[31].GetComponent<SpriteRenderer>();

        // mmWaveReach starts as the Mega record because megaModeMenuSelect starts at 2; Update
        // replaces it with the chosen mode's record on each frame this menu is open.
        mmWaveReach = scoreDisplay.highScoreList.list_megaMode_Mega_WaveReach;
        mmWaveReachSmall = scoreDisplay.highScoreList.list_megaMode_Small_WaveReach;
        mmWaveReachMega = scoreDisplay.highScoreList.list_megaMode_Mega_WaveReach;
        mmWaveReachCylo = scoreDisplay.highScoreList.list_megaMode_Cylo_WaveReach;
        mmWaveReachMystery = scoreDisplay.highScoreList.list_megaMode_Mystery_WaveReach;

        // Same digit split as MegaModeWaveScoreChanges, which recomputes it every frame before
        // drawing.
        mmWaveReachOnes = mmWaveReach % 10;
        mmWaveReachTens = ((mmWaveReach % 100) - mmWaveReachOnes);
        mmWaveReachHunds = (mmWaveReach % 1000) - mmWaveReachTens - mmWaveReachOnes;


        // The count spans 3 colonies by 15 ships by 4 colors, 180 entries; an entry counts once if
        // its campaign, warfare or debug total is above zero, however many of the three are.
        if (megaModeCheckUnlock == false)
        {
            for (int loop_colony = 0; loop_colony < 3; loop_colony++)
            {
                for (int loop_ship = 0; loop_ship < 15; loop_ship++)
                {
                    for (int loop_color = 0; loop_color < 4; loop_color++)
                    {
                        // Each LoadStatisticsRecords call refills scoreDisplay.es_list, so
                        // es_total must be read right after its own call, before the next load
                        // replaces it; the first argument 1 feeds the campaign array and 2 the
                        // warfare array.
                        saveLoadClass.LoadStatisticsRecords(1, loop_colony, loop_ship, loop_color);
                        ScoreCount.colonyCampaignStatistics[loop_colony, loop_ship, loop_color] = scoreDisplay.es_list.es_total;

                        saveLoadClass.LoadStatisticsRecords(2, loop_colony, loop_ship, loop_color);
                        ScoreCount.colonyWarfareStatistics[loop_colony, loop_ship, loop_color] = scoreDisplay.es_list.es_total;

                        if ((ScoreCount.colonyCampaignStatistics[loop_colony, loop_ship, loop_color] > 0) || (ScoreCount.colonyWarfareStatistics[loop_colony, loop_ship, loop_color] > 0)
                            || (ScoreCount.debugStatistics[loop_colony, loop_ship, loop_color] > 0))
                        {
                            megaModeMysteryUnlockCount += 1;
                            if (loop_colony == 0)
                            {
                                megaModeSmallUnlockCount += 1;
                            }
                            if (loop_colony == 1)
                            {
                                megaModeMegaUnlockCount += 1;
                            }
                            if (loop_colony == 2)
                            {
                                megaModeCyloUnlockCount += 1;
                            }
                        }
                    }
                }
            }

            // Thresholds on used entries: Small needs 41 of its 60, Mega 6 of 60, Cylo 11 of 60,
            // and Mystery more than 179 of 180, that is every entry. For example, 50 used colony 0
            // entries and 3 used colony 1 entries unlock Small but not Mega.
            if (megaModeSmallUnlockCount > 40)
            {
                megaModeSmallUnlocked = true;
            }
            if (megaModeMegaUnlockCount > 5)
            {
                megaModeMegaUnlocked = true;
            }
            if (megaModeCyloUnlockCount > 10)
            {
                megaModeCyloUnlocked = true;
            }
            if (megaModeMysteryUnlockCount > 179)
            {
                megaModeMysteryUnlocked = true;
            }

            // Set even when nothing unlocked, so the count, with its 360 loads, runs once for as
            // long as the static flag holds.
            megaModeCheckUnlock = true;
        }



    }

    void Update()
    {
        // Draws the digits from mmWaveReach before the branches below change it, so after a change
        // of mode its record appears from the next frame on.
        MegaModeWaveScoreChanges();


        // These wrap 0 to 4 and 5 to 1, keeping the choice on the four modes; a value further out,
        // such as -1 or 6, matches no branch below.
        if (megaModeMenuSelect == 0)
        {
            megaModeMenuSelect = 4;
        }
        if (megaModeMenuSelect == 5)
        {
            megaModeMenuSelect = 1;
        }

        //removes all messages and displays while the main menu is not in this menu
        if (mainMenuScript.menuDisplayPublic != 8)
        {
            // x = 120 parks an element away from the x = 0 spot where shown elements are placed;
            // index 1 is the element the unlocked branches bring to x = 0 together with the begin
            // letters.
            megaModeMenuGroup[1].transform.position = new Vector3(120, 0.6f, -6);
            megaModeMenuGroup[megaModeSmallMessage].transform.position = new Vector3(120, 0.6f, -6);
            megaModeMenuGroup[megaModeMegaMessage].transform.position = new Vector3(120, 0.6f, -6);
            megaModeMenuGroup[megaModeCyloMessage].transform.position = new Vector3(120, 0.6f, -6);
            megaModeMenuGroup[megaModeMysteryMessage].transform.position = new Vector3(120, 0.6f, -6);
        }

        if (mainMenuScript.menuDisplayPublic == 8)
        {
            // Each of the four branches hides the other modes' messages, sets the icons, then
            // shows either that mode's locked message or element 1 with the begin letters,
            // depending on the mode's unlock flag.
            if (megaModeMenuSelect == 1)
            {
                mmWaveReach = mmWaveReachSmall;

                megaModeMenuGroup[megaModeMegaMessage].transform.position = new Vector3(120, 0.6f, -6);
                megaModeMenuGroup[megaModeCyloMessage].transform.position = new Vector3(120, 0.6f, -6);
                megaModeMenuGroup[megaModeMysteryMessage].transform.position = new Vector3(120, 0.6f, -6);

                megaModeType.sprite = mmSmall;
                megaModeTypeLeft.sprite = mmNone;
                megaModeTypeRight.sprite = mmNone;

                if (megaModeSmallUnlocked == false)
                {
                    megaModeMenuGroup[megaModeSmallMessage].transform.position = new Vector3(0, 0.6f, -6);
                    megaModeMenuGroup[1].transform.position = new Vector3(120, 0.6f, -6);
                }

                if (megaModeSmallUnlocked == true)
                {
                    megaModeMenuGroup[megaModeSmallMessage].transform.position = new Vector3(120, 0.6f, -6);
                    megaModeMenuGroup[1].transform.position = new Vector3(0, 0.6f, -6);

                    // While the flag is false, the letters use the w sprites and
                    // MegaModeReadyBegin is started; it sets the flag after two seconds, and since
                    // the flag is static and only that coroutine clears it, later visits to an
                    // unlocked mode show the y letters at once.
                    if (megaModeBeginReady == false)
                    {
                        megaModeBeginB.sprite = mmBw;
                        megaModeBeginE.sprite = mmEw;
                        megaModeBeginG.sprite = mmGw;
                        megaModeBeginI.sprite = mmIw;
                        megaModeBeginN.sprite = mmNw;
                        StartCoroutine(MegaModeReadyBegin());
                    }

                    if (megaModeBeginReady == true)
                    {
                        megaModeBeginB.sprite = mmBy;
                        megaModeBeginE.sprite = mmEy;
                        megaModeBeginG.sprite = mmGy;
                        megaModeBeginI.sprite = mmIy;
                        megaModeBeginN.sprite = mmNy;
                    }
                }
            }
            // Same layout as choice 1, using the Mega record, icon and unlock flag.
            if (megaModeMenuSelect == 2)
            {
                mmWaveReach = mmWaveReachMega;

                megaModeMenuGroup[megaModeSmallMessage].transform.position = new Vector3(120, 0.6f, -6);
                megaModeMenuGroup[megaModeCyloMessage].transform.position = new Vector3(120, 0.6f, -6);
                megaModeMenuGroup[megaModeMysteryMessage].transform.position = new Vector3(120, 0.6f, -6);

                megaModeType.sprite = mmMega;
                megaModeTypeLeft.sprite = mmNone;
                megaModeTypeRight.sprite = mmNone;

                if (megaModeMegaUnlocked == false)
                {
                    megaModeMenuGroup[megaModeMegaMessage].transform.position = new Vector3(0, 0.6f, -6);
                    megaModeMenuGroup[1].transform.position = new Vector3(120, 0.6f, -6);
                }
                if (megaModeMegaUnlocked == true)
                {
                    megaModeMenuGroup[megaModeMegaMessage].transform.position = new Vector3(120, 0.6f, -6);
                    megaModeMenuGroup[1].transform.position = new Vector3(0, 0.6f, -6);

                    if (megaModeBeginReady == false)
                    {
                        megaModeBeginB.sprite = mmBw;
                        megaModeBeginE.sprite = mmEw;
                        megaModeBeginG.sprite = mmGw;
                        megaModeBeginI.sprite = mmIw;
                        megaModeBeginN.sprite = mmNw;
                        StartCoroutine(MegaModeReadyBegin());
                    }

                    if (megaModeBeginReady == true)
                    {
                        megaModeBeginB.sprite = mmBy;
                        megaModeBeginE.sprite = mmEy;
                        megaModeBeginG.sprite = mmGy;
                        megaModeBeginI.sprite = mmIy;
                        megaModeBeginN.sprite = mmNy;
                    }
                }
            }
            // Same layout as choice 1, using the Cylo record, icon and unlock flag.
            if (megaModeMenuSelect == 3)
            {
                mmWaveReach = mmWaveReachCylo;

                megaModeMenuGroup[megaModeSmallMessage].transform.position = new Vector3(120, 0.6f, -6);
                megaModeMenuGroup[megaModeMegaMessage].transform.position = new Vector3(120, 0.6f, -6);
                megaModeMenuGroup[megaModeMysteryMessage].transform.position = new Vector3(120, 0.6f, -6);

                megaModeType.sprite = mmCylo;
                megaModeTypeLeft.sprite = mmNone;
                megaModeTypeRight.sprite = mmNone;

                if (megaModeCyloUnlocked == false)
                {
                    megaModeMenuGroup[megaModeCyloMessage].transform.position = new Vector3(0, 0.6f, -6);
                    megaModeMenuGroup[1].transform.position = new Vector3(120, 0.6f, -6);
                }
                if (megaModeCyloUnlocked == true)
                {
                    megaModeMenuGroup[megaModeCyloMessage].transform.position = new Vector3(120, 0.6f, -6);
                    megaModeMenuGroup[1].transform.position = new Vector3(0, 0.6f, -6);

                    if (megaModeBeginReady == false)
                    {
                        megaModeBeginB.sprite = mmBw;
                        megaModeBeginE.sprite = mmEw;
                        megaModeBeginG.sprite = mmGw;
                        megaModeBeginI.sprite = mmIw;
                        megaModeBeginN.sprite = mmNw;
                        StartCoroutine(MegaModeReadyBegin());
                    }

                    if (megaModeBeginReady == true)
                    {
                        megaModeBeginB.sprite = mmBy;
                        megaModeBeginE.sprite = mmEy;
                        megaModeBeginG.sprite = mmGy;
                        megaModeBeginI.sprite = mmIy;
                        megaModeBeginN.sprite = mmNy;
                    }
                }
            }

            // Mystery puts mmQmark in all three icon slots instead of one mode icon with blank
            // sides.
            if (megaModeMenuSelect == 4)
            {
                mmWaveReach = mmWaveReachMystery;

                megaModeMenuGroup[megaModeSmallMessage].transform.position = new Vector3(120, 0.6f, -6);
                megaModeMenuGroup[megaModeMegaMessage].transform.position = new Vector3(120, 0.6f, -6);
                megaModeMenuGroup[megaModeCyloMessage].transform.position = new Vector3(120, 0.6f, -6);

                megaModeType.sprite = mmQmark;
                megaModeTypeLeft.sprite = mmQmark;
                megaModeTypeRight.sprite = mmQmark;

                if (megaModeMysteryUnlocked == false)
                {
                    megaModeMenuGroup[megaModeMysteryMessage].transform.position = new Vector3(0, 0.6f, -6);
                    megaModeMenuGroup[1].transform.position = new Vector3(120, 0.6f, -6);

                }
                if (megaModeMysteryUnlocked == true)
                {
                    megaModeMenuGroup[megaModeMysteryMessage].transform.position = new Vector3(120, 0.6f, -6);
                    megaModeMenuGroup[1].transform.position = new Vector3(0, 0.6f, -6);

                    if (megaModeBeginReady == false)
                    {
                        megaModeBeginB.sprite = mmBw;
                        megaModeBeginE.sprite = mmEw;
                        megaModeBeginG.sprite = mmGw;
                        megaModeBeginI.sprite = mmIw;
                        megaModeBeginN.sprite = mmNw;
                        StartCoroutine(MegaModeReadyBegin());
                    }

                    if (megaModeBeginReady == true)
                    {
                        megaModeBeginB.sprite = mmBy;
                        megaModeBeginE.sprite = mmEy;
                        megaModeBeginG.sprite = mmGy;
                        megaModeBeginI.sprite = mmIy;
                        megaModeBeginN.sprite = mmNy;
                    }
                }
                
            }
        }

        // Runs the count from cached statistics without reloading them, only if Start did not
        // already do so.
        if (megaModeCheckUnlock == false)
        {
            // This pass only reads the arrays already held in ScoreCount and makes no SaveLoad
            // calls, so it counts whatever values those arrays hold at that moment.
            for (int loop_colony = 0; loop_colony < 3; loop_colony++)
            {
                for (int loop_ship = 0; loop_ship < 15; loop_ship++)
                {
                    for (int loop_color = 0; loop_color < 4; loop_color++)
                    {
                        if ((ScoreCount.colonyCampaignStatistics[loop_colony, loop_ship, loop_color] > 0) || (ScoreCount.colonyWarfareStatistics[loop_colony, loop_ship, loop_color] > 0)
                            || (ScoreCount.debugStatistics[loop_colony, loop_ship, loop_color] > 0))
                        {
                            megaModeMysteryUnlockCount += 1;
                            if (loop_colony == 0)
                            {
                                megaModeSmallUnlockCount += 1;
                            }
                            if (loop_colony == 1)
                            {
                                megaModeMegaUnlockCount += 1;
                            }
                            if (loop_colony == 2)
                            {
                                megaModeCyloUnlockCount += 1;
                            }
                        }
                    }
                }
            }

            // Same thresholds as the count in Start.
            if (megaModeSmallUnlockCount > 40)
            {
                megaModeSmallUnlocked = true;
            }
            if (megaModeMegaUnlockCount > 5)
            {
                megaModeMegaUnlocked = true;
            }
            if (megaModeCyloUnlockCount > 10)
            {
                megaModeCyloUnlocked = true;
            }
            if (megaModeMysteryUnlockCount > 179)
            {
                megaModeMysteryUnlocked = true;
            }

            megaModeCheckUnlock = true;
        }
    }

    //manage current mega mode top score values
    void MegaModeWaveScoreChanges()
    {
        // For 257: ones = 7, tens = 57 - 7 = 50, hundreds = 257 - 50 - 7 = 200. Only the last
        // three digits are used, so 1234 gives hundreds 200, tens 30 and ones 4.
        mmWaveReachOnes = mmWaveReach % 10;
        mmWaveReachTens = ((mmWaveReach % 100) - mmWaveReachOnes);
        mmWaveReachHunds = (mmWaveReach % 1000) - mmWaveReachTens - mmWaveReachOnes;

        //ones
        if (mmWaveReachOnes == 0)
        {
            mmWROnes.sprite = mmWR0;
        }
        if (mmWaveReachOnes == 1)
        {
            mmWROnes.sprite = mmWR1;
        }
        if (mmWaveReachOnes == 2)
        {
            mmWROnes.sprite = mmWR2;
        }
        if (mmWaveReachOnes == 3)
        {
            mmWROnes.sprite = mmWR3;
        }
        if (mmWaveReachOnes == 4)
        {
            mmWROnes.sprite = mmWR4;
        }
        if (mmWaveReachOnes == 5)
        {
            mmWROnes.sprite = mmWR5;
        }
        if (mmWaveReachOnes == 6)
        {
            mmWROnes.sprite = mmWR6;
        }
        if (mmWaveReachOnes == 7)
        {
            mmWROnes.sprite = mmWR7;
        }
        if (mmWaveReachOnes == 8)
        {
            mmWROnes.sprite = mmWR8;
        }
        if (mmWaveReachOnes == 9)
        {
            mmWROnes.sprite = mmWR9;
        }

        //tens
        if (mmWaveReachTens == 0 && mmWaveReach < 10)
        {
            mmWRTens.sprite = mmNone;
        }
        if (mmWaveReachTens == 0 && mmWaveReach > 10)
        {
            mmWRTens.sprite = mmWR0;
        }
        if (mmWaveReachTens == 10)
        {
            mmWRTens.sprite = mmWR1;
        }
        if (mmWaveReachTens == 20)
        {
            mmWRTens.sprite = mmWR2;
        }
        if (mmWaveReachTens == 30)
        {
            mmWRTens.sprite = mmWR3;
        }
        if (mmWaveReachTens == 40)
        {
            mmWRTens.sprite = mmWR4;
        }
        if (mmWaveReachTens == 50)
        {
            mmWRTens.sprite = mmWR5;
        }
        if (mmWaveReachTens == 60)
        {
            mmWRTens.sprite = mmWR6;
        }
        if (mmWaveReachTens == 70)
        {
            mmWRTens.sprite = mmWR7;
        }
        if (mmWaveReachTens == 80)
        {
            mmWRTens.sprite = mmWR8;
        }
        if (mmWaveReachTens == 90)
        {
            mmWRTens.sprite = mmWR9;
        }

        //hundreds
        if (mmWaveReachHunds == 0 && mmWaveReach < 100)
        {
            mmWRHunds.sprite = mmNone;
        }
        if (mmWaveReachHunds == 0 && mmWaveReach > 100)
        {
            mmWRHunds.sprite = mmWR1;
        }
        if (mmWaveReachHunds == 100)
        {
            mmWRHunds.sprite = mmWR1;
        }
        if (mmWaveReachHunds == 200)
        {
            mmWRHunds.sprite = mmWR2;
        }
        if (mmWaveReachHunds == 300)
        {
            mmWRHunds.sprite = mmWR3;
        }
        if (mmWaveReachHunds == 400)
        {
            mmWRHunds.sprite = mmWR4;
        }
        if (mmWaveReachHunds == 500)
        {
            mmWRHunds.sprite = mmWR5;
        }
        if (mmWaveReachHunds == 600)
        {
            mmWRHunds.sprite = mmWR6;
        }
        if (mmWaveReachHunds == 700)
        {
            mmWRHunds.sprite = mmWR7;
        }
        if (mmWaveReachHunds == 800)
        {
            mmWRHunds.sprite = mmWR8;
        }
        if (mmWaveReachHunds == 900)
        {
            mmWRHunds.sprite = mmWR9;
        }
    }

    //delays the singular-colored "begin" button, giving a slight visual indicator that you are in the "select your mode" state, not the "mode select in progress" state
    IEnumerator MegaModeReadyBegin()
    {
        // Clears the flag first, so the begin letters stay on the w sprites for the whole wait;
        // WaitForSeconds counts scaled game time.
        megaModeBeginReady = false;

        yield return new WaitForSeconds(2.0f);
        megaModeBeginReady = true;

    }
}
