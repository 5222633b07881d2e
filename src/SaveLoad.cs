/*
 * Persists two lists held by the scene's ScoreCount component to binary files under
 * Application.persistentDataPath with BinaryFormatter. The high-score list goes to one fixed file,
 * and an entity-stats list goes to a separate file for each combination of four settings. Awake
 * looks up ScoreCount and loads the high scores at once. Every method looks it up again, so each
 * call acts on whichever ScoreCount exists at that moment.
 */
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

public class SaveLoad : MonoBehaviour
{
	private ScoreCount scoreCountHighScores;
	
	void Awake(){
		scoreCountHighScores = FindObjectOfType<ScoreCount>();
		LoadRecords ();
	}

	public void SaveRecords(){
		scoreCountHighScores = FindObjectOfType<ScoreCount>(); 

		BinaryFormatter bf = new BinaryFormatter ();
		// File.Create replaces any earlier file, so each save overwrites the whole stored list.
		FileStream file = File.Create (Application.persistentDataPath + "/savedRecords.cotsn");
		// Saves the array list member in scorecount
		bf.Serialize (file, scoreCountHighScores.highScoreList);
		file.Close ();
	}
	
	public void LoadRecords(){
		scoreCountHighScores = FindObjectOfType<ScoreCount>(); 

		// With no file present, the list in ScoreCount is left as it was.
		if (File.Exists (Application.persistentDataPath + "/savedRecords.cotsn")) {
			BinaryFormatter bf = new BinaryFormatter ();
			FileStream file = File.Open (Application.persistentDataPath + "/savedRecords.cotsn", FileMode.Open);
			// Deserializes the file into the array list member of the scorecount component
			scoreCountHighScores.highScoreList = (hs_list)bf.Deserialize (file);
			file.Close ();
		}
	}

	public void SaveStatisticsRecords(int mode, int esSize, int esClass, int esSpeed) {
		// Example: mode 1, size 2, class 0, speed 3 gives "/1_2_0_3_stats.cotsn";
		// LoadStatisticsRecords must receive the same four values to read it back.
		string filename = "/" + mode + "_" + esSize + "_" + esClass + "_" + esSpeed + "_stats.cotsn";

		scoreCountHighScores = FindObjectOfType<ScoreCount>(); 
		
		BinaryFormatter bf = new BinaryFormatter ();
		FileStream file = File.Create (Application.persistentDataPath + filename);
		bf.Serialize (file, scoreCountHighScores.es_list);
		file.Close ();
	}
	
	public void LoadStatisticsRecords(int mode, int esSize, int esClass, int esSpeed) {
		string filename = "/" + mode + "_" + esSize + "_" + esClass + "_" + esSpeed + "_stats.cotsn";

		scoreCountHighScores = FindObjectOfType<ScoreCount>(); 

		if (File.Exists (Application.persistentDataPath + filename)) {
			BinaryFormatter bf = new BinaryFormatter ();
			FileStream file = File.Open (Application.persistentDataPath + filename, FileMode.Open);

			scoreCountHighScores.es_list = (entity_stats_list)bf.Deserialize (file);
			file.Close ();
		}
	}

	public void TestPass(string s) {
		Debug.Log (s);
	}
}
