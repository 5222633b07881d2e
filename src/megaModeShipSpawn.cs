using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Runs each wave as a state machine over beginWave, readyWave and endWave: pick the class and HP,
/// spawn the ships, wait for them to be cleared, then repeat with double strength.
/// </summary>
public class megaModeShipSpawn : MonoBehaviour {

	//vars for wave transitioning
	bool endWave = true;
	//readyWave is if there are no ships and machine is before spawning
	private bool readyWave;

	//beginWave is if spawning has begun in a wave
	private bool beginWave;


	//list and int arrays for random enemy classes
	//list of enemy classes each wave
	public List<int> availClass = new List<int>();
	//array of classes available, then the prepared array for running them correctly
	private int[] availableClassesPrep = new int[] {-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1};
	/// <summary>
	/// Holds class indices with -1 meaning an empty slot. After Start, the classes in play sit at
	/// indices 0..availClassLimit.
	/// </summary>
	private int[] availableClasses = new int[] {-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1};
	//int values for prepping them correctly
	private int availClassPrepInt;
	private int availClassLimit;

	//pos x&y to spawn box floats
	private float mmXpos;
	private float mmYpos;

	//limit x pos for box floats
	private float posXLimitMin;
	private float posXLimitMax;

	//values used in limit calculations
	float windowW;
	float windowH;

	//ints that hold random values for small/mega/cylo ship that spawns
	public static int rdmMmSs;
	
	//int incremented for selections
	private int selectedClass;

	// Use this for initialization
	void Start () {
		//resets all values to be sure
		megaModeEnemyHPCount.mmEHPLiveCount = 0;

		//sets enemy hp based on difficulty
		if(megaModeCount.megaModeWaveSize == 1){megaModeCount.megaModeEnemyHP = 1;}
		if(megaModeCount.megaModeWaveSize == 2){megaModeCount.megaModeEnemyHP = 5;}
		if(megaModeCount.megaModeWaveSize == 3){megaModeCount.megaModeEnemyHP = 25;}
		if(megaModeCount.megaModeWaveSize == 4){megaModeCount.megaModeEnemyHP = 1;}

		//set machine state to beginning of a wave
		endWave = true;
		beginWave = false;
		readyWave = false;


		//resets wave count
		megaModeCount.megaModeWave = 1;


		//go through enemy classes check if they've been used by the player on the selected map with its respective difficulty, then fill it from -1
		for(int e = 0; e < 15; e++){

			if(megaModeCount.megaModeWaveSize != 4){
				// Each statistics table is indexed by difficulty minus one, so this branch only
				// runs for wave sizes 1 to 3. The four columns for a class are summed to see if it
				// was ever met.
				int campaignScore = ScoreCount.colonyCampaignStatistics[megaModeCount.megaModeWaveSize - 1, e, 0] + 
					ScoreCount.colonyCampaignStatistics[megaModeCount.megaModeWaveSize - 1, e, 1] + 
					ScoreCount.colonyCampaignStatistics[megaModeCount.megaModeWaveSize - 1, e, 2] + 
					ScoreCount.colonyCampaignStatistics[megaModeCount.megaModeWaveSize - 1, e, 3];

				int warfareScore = ScoreCount.colonyWarfareStatistics[megaModeCount.megaModeWaveSize - 1, e, 0] + 
					ScoreCount.colonyWarfareStatistics[megaModeCount.megaModeWaveSize - 1, e, 1] + 
					ScoreCount.colonyWarfareStatistics[megaModeCount.megaModeWaveSize - 1, e, 2] + 
					ScoreCount.colonyWarfareStatistics[megaModeCount.megaModeWaveSize - 1, e, 3];

				int debugScore = ScoreCount.debugStatistics[megaModeCount.megaModeWaveSize - 1, e, 0] + 
					ScoreCount.debugStatistics[megaModeCount.megaModeWaveSize - 1, e, 1] + 
					ScoreCount.debugStatistics[megaModeCount.megaModeWaveSize - 1, e, 2] + 
					ScoreCount.debugStatistics[megaModeCount.megaModeWaveSize - 1, e, 3];

				
				// A class counts as met if any one of the three sources has a nonzero total.
				if(campaignScore > 0 || warfareScore > 0 || debugScore > 0){
					availableClassesPrep[e] = e;
				}
			}

			// With wave size 4, every class is available whether it was met or not.
			if(megaModeCount.megaModeWaveSize == 4){
				availableClassesPrep[e] = e;
			}
		}



		//prepares int array for running classes correctly
		for(int c = 0; c < availableClasses.Length; c++){
			//if mystery class locked
			if(megaModeMenu.megaModeMysteryUnlocked == false && availableClassesPrep[c] != -1){
				// Packs the met classes to the front in their original order. For example, prep
				// {-1,3,-1,7} becomes {3,7,-1,...}.
				availableClasses[availClassPrepInt] = availableClassesPrep[c];
				availClassPrepInt++;
			}
			//if mystery unlocked
			if(megaModeMenu.megaModeMysteryUnlocked == true){
				// With the mystery class unlocked, the array is copied slot for slot, and any -1
				// gaps are kept.
				availableClasses[c] = availableClassesPrep[c];
			}
		}


		//determines limit of experienced enemy classes
		availClassLimit = availableClasses.Length - 1;
		for(int l = 0; l < availableClasses.Length; l++){
			if(megaModeMenu.megaModeMysteryUnlocked == false && availableClasses[l] == -1){
				// The limit is the index of the last filled slot. With three packed classes, the
				// -1 is found at index 3, so the limit is 2.
				if(l == 0){availableClasses[0] = 0;}
				availClassLimit = Mathf.Max(l - 1, 0);
				break;
			}
			else if(megaModeMenu.megaModeMysteryUnlocked == true){
				availClassLimit = 14;
			}
		}


		//shuffle array based on limit
		for(int x = 0; x < availClassLimit; x++){
			var temp = availableClasses[x];
			// The int Random.Range excludes its max, so r runs from x to availClassLimit - 1.
			var r = Random.Range(x, availClassLimit);
			availableClasses[x] = availableClasses[r];
			availableClasses[r] = temp;
		}


		//set common values and x limit setup
		windowW = Screen.width;
		windowH = Screen.height;
		// The X band scales with aspect ratio. At 16:9 (1.778), min is 1.778/0.2133+0.1 ≈ 8.43 and
		// max is 1.778/0.1641+0.1 ≈ 10.93.
		posXLimitMin = ((windowW / windowH) / 0.2133f) + 0.1F;
		posXLimitMax = ((windowW / windowH) / 0.1641f) + 0.1F;
		
	}
	
	// Update is called once per frame
	void Update () {




		//constantly update values
		windowW = Screen.width;
		windowH = Screen.height;
		// Recomputed every frame so that a resize moves the spawn band for later ships.
		posXLimitMin = ((windowW / windowH) / 0.2133f) + 0.1F;
		posXLimitMax = ((windowW / windowH) / 0.1641f) + 0.1F;

		
		//beginning of wave
		if(beginWave == false && readyWave == false && endWave == true){


			//check for after wave 1 to start spawning
			//generates ship count at start of a wave based on random range of times as many as wave number (to create more multiple ships over time).
			if(megaModeCount.megaModeWave > 0){
				// The int Random.Range excludes its max. Wave 1 gives Range(1,1), which returns 1,
				// and wave 4 gives 1 to 3 ships.
				megaModeCount.megaModeShipCount = Random.Range(1, megaModeCount.megaModeWave);
				megaModeEnemyShipCount.mmESCLiveCount = megaModeCount.megaModeShipCount;
			}


			// The spawn counter must be reset before the spawning state compares it against the
			// new ship count.
			megaModeCount.megaModeShipCountCurrent = 0;
			//sets random enemy spawned class for the wave
			SelectWaveClass();


			//randomizes small/mega/cylo if wave size is 4, then sets the ship hp appropriately
			if(megaModeCount.megaModeWaveSize == 4){
				// Gives 1, 2 or 3, which picks small, mega or cylo for the whole wave and also the
				// row of esHealth.
				rdmMmSs = Random.Range(1, 4);
				// The wave's total HP doubles each wave and is split across the ships, with
				// integer truncation. For example, base 10 at wave 3 with 3 ships gives 40/3 = 13.
				megaModeCount.megaModeEnemyShipHP = (int)((ScoreCount.esHealth[rdmMmSs - 1, megaModeCount.megaModeWaveClass, 2] * Mathf.Pow(2, (megaModeCount.megaModeWave - 1))) / megaModeCount.megaModeShipCount);
			}

			//sets the ship hp otherwise
			if(megaModeCount.megaModeWaveSize != 4){
				megaModeCount.megaModeEnemyShipHP = (int)((ScoreCount.esHealth[megaModeCount.megaModeWaveSize - 1, megaModeCount.megaModeWaveClass, 2] * Mathf.Pow(2, (megaModeCount.megaModeWave - 1))) / megaModeCount.megaModeShipCount);
			}


			//sets wave spawn status to readyWave
			beginWave = false;
			readyWave = true;
			endWave = false;
		}



		//second state when wave is in transition
		if(beginWave == false && readyWave == true && endWave == false){


			//spawn templates
			if(megaModeCount.megaModeShipCountActive < 5 && megaModeCount.megaModeShipCountCurrent < megaModeCount.megaModeShipCount){


				//small
				if(megaModeCount.megaModeWaveSize == 1){
					SetSpawnCoordinates();

					GameObject small = Instantiate (Resources.Load("Prefabs/2D/MegaModeShips/megaModeSmallShip"), new Vector3(mmXpos, mmYpos, 1), Quaternion.identity) as GameObject;

					megaModeCount.megaModeShipCountActive++;
					megaModeCount.megaModeShipCountCurrent++;
				}

				//mega
				if(megaModeCount.megaModeWaveSize == 2){
					SetSpawnCoordinates();

					GameObject mega = Instantiate (Resources.Load("Prefabs/2D/MegaModeShips/megaModeMegaShip"), new Vector3(mmXpos, mmYpos, 1), Quaternion.identity) as GameObject;

					megaModeCount.megaModeShipCountActive++;
					megaModeCount.megaModeShipCountCurrent++;
				}

				//cylo
				if(megaModeCount.megaModeWaveSize == 3){
					SetSpawnCoordinates();

					GameObject cylo = Instantiate (Resources.Load("Prefabs/2D/MegaModeShips/megaModeCyloShip"), new Vector3(mmXpos, mmYpos, 1), Quaternion.identity) as GameObject;

					megaModeCount.megaModeShipCountActive++;
					megaModeCount.megaModeShipCountCurrent++;
				}

				//random ships
				if(megaModeCount.megaModeWaveSize == 4){
					SetSpawnCoordinates();

					if(rdmMmSs == 1){
						GameObject small = Instantiate (Resources.Load("Prefabs/2D/MegaModeShips/megaModeSmallShip"), new Vector3(mmXpos, mmYpos, 1), Quaternion.identity) as GameObject;
					}
					if(rdmMmSs == 2){
						GameObject mega = Instantiate (Resources.Load("Prefabs/2D/MegaModeShips/megaModeMegaShip"), new Vector3(mmXpos, mmYpos, 1), Quaternion.identity) as GameObject;
					}
					if(rdmMmSs == 3){
						GameObject cylo = Instantiate (Resources.Load("Prefabs/2D/MegaModeShips/megaModeCyloShip"), new Vector3(mmXpos, mmYpos, 1), Quaternion.identity) as GameObject;
					}

					megaModeCount.megaModeShipCountActive++;
					megaModeCount.megaModeShipCountCurrent++;
				}
			}





			//when all ships are spawned, start the wave
			if(megaModeCount.megaModeShipCountActive < 5 && megaModeCount.megaModeShipCountCurrent == megaModeCount.megaModeShipCount){
				beginWave = true;
				readyWave = true;
				endWave = false;
			}
		}


		//when machine waits for the spawned ships to be destroyed
		if(beginWave == true && readyWave == true && endWave == false){


			//when active ship count is 0 and current ship count matches the limit, end the wave
			if(megaModeCount.megaModeShipCountActive <= 0 && megaModeCount.megaModeShipCountCurrent == megaModeCount.megaModeShipCount){


				//resets values to be sure
				megaModeCount.megaModeShipCountActive = 0;
				megaModeEnemyHPCount.mmEHPLiveCount = 0;


				//triggers wave end sequence
				beginWave = true;
				readyWave = false;
				endWave = false;
				MegaModeWaveEnd();


				//increments wave number
				megaModeCount.megaModeWave++;


				//sets enemy health to double
				megaModeCount.megaModeEnemyHP *= 2;


				megaModeCount.megaModeShipCountCurrent = 0;
				megaModeCount.megaModeShipCountActive = 0;

				//sets the machine to begin the next wave
				beginWave = false;
				readyWave = false;
				endWave = true;
			}


			//if ships are still active after all are spawned, go back to the second state of wave transitioning
			if(megaModeCount.megaModeShipCountActive != 0 && megaModeCount.megaModeShipCountCurrent == megaModeCount.megaModeShipCount){
				beginWave = false;
				readyWave = true;
				endWave = false;
			}
		}
	}

	//selects the class and forces it to stay in range limit
	void SelectWaveClass(){
		// Steps through the shuffled classes in turn.
		megaModeCount.megaModeWaveClass = availableClasses[selectedClass];

		if(selectedClass < availClassLimit){selectedClass++;}
		// Wraps to 0 after the limit, so the index runs from 0 to availClassLimit and
		// then repeats.
		else {selectedClass = 0;}

	}


	//this sets the x & y coords for a box float spawn
	void SetSpawnCoordinates(){
		mmXpos = Random.Range(posXLimitMin, posXLimitMax);
		// Only X depends on the screen shape. Y always stays in a fixed band.
		mmYpos = Random.Range(-0.5F, 2.75F);
	}




	IEnumerator MegaModeWaveEnd(){

		yield return new WaitForSeconds(5);
		
	}
}
