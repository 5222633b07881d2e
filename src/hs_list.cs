/*
 * Holds persisted game data as plain public fields with no behaviour. It covers ranked high
 * scores, entity score figures, power-up usage flags and mega-mode progress, each kept separately
 * for campaign and warfare where both exist. The [Serializable] attribute lets serializers that
 * honour it write and read these public fields.
 */
using System;

[Serializable]
public class hs_list
{
	/// <summary>
	/// A new instance starts with two ten-element arrays of zeros; nothing in this class enforces
	/// that length.
	/// </summary>
	public int[] list_entityScore_Campaign = new int[10];
	public int[] list_entityScore_Warfare = new int[10];
	
	/// <summary>
	/// There are four ranked slots per mode. The class itself does not sort or check them.
	/// </summary>
	public int list_highScore_Campaign_1st;
	public int list_highScore_Campaign_2nd;
	public int list_highScore_Campaign_3rd;
	public int list_highScore_Campaign_4th;
	
	public int list_highScore_Warfare_1st;
	public int list_highScore_Warfare_2nd;
	public int list_highScore_Warfare_3rd;
	public int list_highScore_Warfare_4th;
	
	public int list_entityScoreDummy;
	
	/// <summary>
	/// There are ten named int fields per mode, the same count as the array length above, though
	/// the class does not link the two.
	/// </summary>
	public int list_entityScore_Campaign_Score;
	public int list_entityScore_Campaign_PlNum;
	public int list_entityScore_Campaign_PlHealth;
	public int list_entityScore_Campaign_PowerUp;
	public int list_entityScore_Campaign_MegaShield;
	public int list_entityScore_Campaign_DarkEnergy;
	public int list_entityScore_Campaign_Size;
	public int list_entityScore_Campaign_Class;
	public int list_entityScore_Campaign_Speed;
	public int list_entityScore_Campaign_EnemyShield;
	
	public int list_entityScore_Warfare_Score;
	public int list_entityScore_Warfare_PlNum;
	public int list_entityScore_Warfare_PlHealth;
	public int list_entityScore_Warfare_PowerUp;
	public int list_entityScore_Warfare_MegaShield;
	public int list_entityScore_Warfare_DarkEnergy;
	public int list_entityScore_Warfare_Size;
	public int list_entityScore_Warfare_Class;
	public int list_entityScore_Warfare_Speed;
	public int list_entityScore_Warfare_EnemyShield;
	
	/// <summary>
	/// There are fourteen flags per mode, all false on a new instance.
	/// </summary>
	public bool list_powerUpUsed_Campaign_Basic;
	public bool list_powerUpUsed_Campaign_Acute;
	public bool list_powerUpUsed_Campaign_Shards;
	public bool list_powerUpUsed_Campaign_Flames;
	public bool list_powerUpUsed_Campaign_Gamma;
	public bool list_powerUpUsed_Campaign_BlackHole;
	public bool list_powerUpUsed_Campaign_Xenon;
	public bool list_powerUpUsed_Campaign_Homing;
	public bool list_powerUpUsed_Campaign_Hydrochloric;
	public bool list_powerUpUsed_Campaign_Micronova;
	public bool list_powerUpUsed_Campaign_Hypernova;
	public bool list_powerUpUsed_Campaign_Kamiknova;
	public bool list_powerUpUsed_Campaign_Bursts;
	public bool list_powerUpUsed_Campaign_Fusion;
	
	public bool list_powerUpUsed_Warfare_Basic;
	public bool list_powerUpUsed_Warfare_Acute;
	public bool list_powerUpUsed_Warfare_Shards;
	public bool list_powerUpUsed_Warfare_Flames;
	public bool list_powerUpUsed_Warfare_Gamma;
	public bool list_powerUpUsed_Warfare_BlackHole;
	public bool list_powerUpUsed_Warfare_Xenon;
	public bool list_powerUpUsed_Warfare_Homing;
	public bool list_powerUpUsed_Warfare_Hydrochloric;
	public bool list_powerUpUsed_Warfare_Micronova;
	public bool list_powerUpUsed_Warfare_Hypernova;
	public bool list_powerUpUsed_Warfare_Kamiknova;
	public bool list_powerUpUsed_Warfare_Bursts;
	public bool list_powerUpUsed_Warfare_Fusion;
	
	/// <summary>
	/// Wave reach values start at 0 and unlocked flags at false until they are assigned.
	/// </summary>
	public int list_megaMode_Small_WaveReach;
	public int list_megaMode_Mega_WaveReach;
	public int list_megaMode_Cylo_WaveReach;
	public int list_megaMode_Mystery_WaveReach;
	
	public bool list_megaMode_Small_Unlocked;
	public bool list_megaMode_Mega_Unlocked;
	public bool list_megaMode_Cylo_Unlocked;
	public bool list_megaMode_Mystery_Unlocked;
}
