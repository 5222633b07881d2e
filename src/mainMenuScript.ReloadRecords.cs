/*
 * Keeps a three-part ship selector in colonyStatisticsShip inside fixed ranges and, on two
 * statistics screens, loads the stored records for that selection into the static ScoreCount
 * tables. The selector's first part counts 0 to 2, the second 0 to 14 and carries into the first,
 * and the third counts 0 to 3. The menuDisplay value picks between campaign and warfare tables,
 * and both of them write the shared colonyStatisticsSeen table.
 */
using UnityEngine;

public partial class mainMenuScript : MonoBehaviour {
	
	/// <summary>
	/// Wraps only exact off-by-one values, so the selector must be stepped by one at a time between
	/// calls.
	/// </summary>
	private void ReloadRecords() {
		
		// FindObjectOfType returns null when no such object is in the scene, so a missing SaveLoad
		// or ScoreCount throws only when one of the two screen branches runs.
		ScoreCount sc_instance = FindObjectOfType<ScoreCount>(); SaveLoad sc_sl = FindObjectOfType<SaveLoad>();
		
		// The first part cycles through three values, so stepping past either end lands on the
		// other end.
		if(colonyStatisticsShip[0] == 3) {colonyStatisticsShip[0] = 0;}
		if(colonyStatisticsShip[0] == -1) {colonyStatisticsShip[0] = 2;}
		// The second part carries like a counter. For example, [1, 15] becomes [2, 0], and [1, -1]
		// becomes [0, 14].
		if(colonyStatisticsShip[1] == 15) {colonyStatisticsShip[1] = 0; colonyStatisticsShip[0] += 1;}
		if(colonyStatisticsShip[1] == -1) {colonyStatisticsShip[1] = 14; colonyStatisticsShip[0] -= 1;}
		// The third part cycles through four values, 0 to 3, with no carry.
		if(colonyStatisticsShip[2] == 4) {colonyStatisticsShip[2] = 0;}
		if(colonyStatisticsShip[2] == -1) {colonyStatisticsShip[2] = 3;}
		
		// On screen 2053 the campaign tables are refreshed, and mode 1 is passed to the loader
		// along with the three selector values.
		if(menuDisplay == 2053) {
			sc_sl.LoadStatisticsRecords (1,colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2]);
			// The values are read from sc_instance.es_list after the load call. They land in the
			// cell the selector points to, so the selector must be wrapped first.
			ScoreCount.colonyStatisticsSeen[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2]] = sc_instance.es_list.es_seen;
			ScoreCount.colonyCampaignStatistics[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2]] = sc_instance.es_list.es_total;
			// The fourth index, 0 to 13, gives each of the fourteen es_list counters its own slot.
			// The same slot order is used in the warfare branch below.
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],0] = sc_instance.es_list.es_basic;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],1] = sc_instance.es_list.es_acute;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],2] = sc_instance.es_list.es_shards;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],3] = sc_instance.es_list.es_flames;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],4] = sc_instance.es_list.es_gamma;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],5] = sc_instance.es_list.es_blackhole;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],6] = sc_instance.es_list.es_xenon;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],7] = sc_instance.es_list.es_homing;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],8] = sc_instance.es_list.es_hydro;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],9] = sc_instance.es_list.es_micro;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],10] = sc_instance.es_list.es_hyper;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],11] = sc_instance.es_list.es_kamik;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],12] = sc_instance.es_list.es_bursts;
			ScoreCount.colonyCampaignEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],13] = sc_instance.es_list.es_fusion;
		}
		
		// On screen 2063 the warfare tables are refreshed in the same way, with mode 2 passed to
		// the loader. Any other menuDisplay value only wraps the selector.
		if(menuDisplay == 2063) {
			sc_sl.LoadStatisticsRecords (2,colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2]);
			// The seen table is the same one written on the campaign screen, so whichever screen
			// loaded last sets its value for this cell.
			ScoreCount.colonyStatisticsSeen[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2]] = sc_instance.es_list.es_seen;
			ScoreCount.colonyWarfareStatistics[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2]] = sc_instance.es_list.es_total;
			// Slot numbers match the campaign branch, so a counter added or reordered here must
			// change there as well.
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],0] = sc_instance.es_list.es_basic;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],1] = sc_instance.es_list.es_acute;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],2] = sc_instance.es_list.es_shards;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],3] = sc_instance.es_list.es_flames;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],4] = sc_instance.es_list.es_gamma;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],5] = sc_instance.es_list.es_blackhole;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],6] = sc_instance.es_list.es_xenon;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],7] = sc_instance.es_list.es_homing;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],8] = sc_instance.es_list.es_hydro;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],9] = sc_instance.es_list.es_micro;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],10] = sc_instance.es_list.es_hyper;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],11] = sc_instance.es_list.es_kamik;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],12] = sc_instance.es_list.es_bursts;
			ScoreCount.colonyWarfareEntityPowerUps[colonyStatisticsShip[0],colonyStatisticsShip[1],colonyStatisticsShip[2],13] = sc_instance.es_list.es_fusion;
		}
	}
}
