/*
 * Shows one digit of a stored power-up count as a sprite on this object's SpriteRenderer: the
 * ten-thousands place. The count sits at index 10 of a four-dimensional table, picked by the ship
 * size, class and speed indices taken from mainMenuScript.colonyStatisticsShip. Start reads the
 * campaign table once. Each Update refreshes the indices, recomputes the place values from the
 * table that ScoreCount.mainMenuDisplayScores selects, and then calls ChangeSprite. ChangeSprite
 * runs a chain of separate ifs, so a later match overwrites an earlier one.
 */
using UnityEngine;

public class essHyperNovaTenThousands : MonoBehaviour
{
		/// <summary>
		/// Shown when the count is below 10000, that is, when it has no ten-thousands digit.
		/// </summary>
		public Sprite essHyperNovaTenThousN;
		public Sprite essHyperNovaTenThous0;
		public Sprite essHyperNovaTenThous1;
		public Sprite essHyperNovaTenThous2;
		public Sprite essHyperNovaTenThous3;
		public Sprite essHyperNovaTenThous4;
		public Sprite essHyperNovaTenThous5;
		public Sprite essHyperNovaTenThous6;
		public Sprite essHyperNovaTenThous7;
		public Sprite essHyperNovaTenThous8;
		public Sprite essHyperNovaTenThous9;
		/// <summary>
		/// Shown instead of any digit once the count is above 999999.
		/// </summary>
		public Sprite essHyperNovaTenThous9Y;

		/// <summary>
		/// Static, so every instance of this class shares one reference. Start and each matching
		/// Update branch reassign it from this object's own component before ChangeSprite writes to
		/// it.
		/// </summary>
		static SpriteRenderer spriteRenderer;

		/// <summary>
		/// Each field holds a place value, not a bare digit. For 12345 they are 5, 40, 300, 2000
		/// and 10000.
		/// </summary>
		private int essOnesValue;
		private int essTensValue;
		private int essHundsValue;
		private int essThousValue;
		private int essTenThousValue;
		/// <summary>
		/// Table indices. They start at 0 and change only when the matching colonyStatisticsShip
		/// entry is not -1.
		/// </summary>
		private int essSize;
		private int essClass;
		private int essSpeed;

		/// <summary>
		/// Always reads the campaign table, whatever the display mode. Update recomputes from the
		/// right table on the first frame.
		/// </summary>
		void Start ()
		{
				// A value of -1 leaves the previous index unchanged, so a partly filled selection
				// still gives a valid lookup.
				if (mainMenuScript.colonyStatisticsShip[0] != -1) {
						essSize = mainMenuScript.colonyStatisticsShip [0];
				}

				if (mainMenuScript.colonyStatisticsShip[1] != -1) {
						essClass = mainMenuScript.colonyStatisticsShip [1];
				}

				if (mainMenuScript.colonyStatisticsShip[2] != -1) {
						essSpeed = mainMenuScript.colonyStatisticsShip [2];
				}

				// Each place value is the count modulo the next power of ten, minus the lower
				// places. For 12345: 5, then 45-5=40, 345-40-5=300, 2345-300-40-5=2000,
				// 12345-2000-300-40-5=10000. A negative count gives negative parts, and those
				// match no digit sprite.
				essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
				essTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);
				essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 1000 - essTensValue - essOnesValue);
				essThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10000 - essHundsValue - essTensValue - essOnesValue);
				essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue);

				spriteRenderer = GetComponent<SpriteRenderer> ();

				// Puts the 0 sprite on an empty renderer, so something is drawn even when no case
				// in ChangeSprite matches.
				if (spriteRenderer.sprite == null) {
						spriteRenderer.sprite = essHyperNovaTenThous0;
				}
		}

		/// <summary>
		/// Runs every frame, so a change of ship selection or display mode shows up on the next
		/// frame.
		/// </summary>
		void Update ()
		{
				if (mainMenuScript.colonyStatisticsShip [0] != -1) {
						essSize = mainMenuScript.colonyStatisticsShip [0];
				}

				if (mainMenuScript.colonyStatisticsShip [1] != -1) {
						essClass = mainMenuScript.colonyStatisticsShip [1];
				}

				if (mainMenuScript.colonyStatisticsShip [2] != -1) {
						essSpeed = mainMenuScript.colonyStatisticsShip [2];
				}

				// Mode 20313 reads the campaign table and 20413 reads the warfare table. The two
				// values exclude each other, so at most one of these branches runs.
				if (ScoreCount.mainMenuDisplayScores == 20313) {
						essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
						essTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);
						essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 1000 - essTensValue - essOnesValue);
						essThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10000 - essHundsValue - essTensValue - essOnesValue);
						essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue);

						spriteRenderer = GetComponent<SpriteRenderer> ();

						if (spriteRenderer.sprite == null) {
								spriteRenderer.sprite = essHyperNovaTenThous0;
						}
				}

				if (ScoreCount.mainMenuDisplayScores == 20413) {
						essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
						essTensValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);
						essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 1000 - essTensValue - essOnesValue);
						essThousValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 10000 - essHundsValue - essTensValue - essOnesValue);
						essTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue);

						spriteRenderer = GetComponent<SpriteRenderer> ();

						if (spriteRenderer.sprite == null) {
								spriteRenderer.sprite = essHyperNovaTenThous0;
						}
				}

				// Any other mode reads the debug table, but only while extraDebugUnlocked is set.
				// Otherwise the place values from the last branch that ran, or from Start, stay in
				// use.
				if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
						essTensValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);
						essHundsValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 1000 - essTensValue - essOnesValue);
						essThousValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 10000 - essHundsValue - essTensValue - essOnesValue);
						essTenThousValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue);

						spriteRenderer = GetComponent<SpriteRenderer> ();

						if (spriteRenderer.sprite == null) {
								spriteRenderer.sprite = essHyperNovaTenThous0;
						}
				}

				// Called after the place values and the renderer are refreshed, because
				// ChangeSprite reads both.
				ChangeSprite ();
		}

		/// <summary>
		/// The ifs are not exclusive and run in order: the blank sprite, then zero, then digits 1
		/// to 9, then the above-999999 sprite. Each mode-gated check reads the same table as the
		/// matching Update branch.
		/// </summary>
		void ChangeSprite ()
		{
				// Below 10000 the digit part is 0, so no digit check below overwrites this blank.
				if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
						spriteRenderer.sprite = essHyperNovaTenThousN;
			
				}

				if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
						spriteRenderer.sprite = essHyperNovaTenThousN;
			
				}

				if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						spriteRenderer.sprite = essHyperNovaTenThousN;
			
				}
		
				// Uses strictly greater than 10000. Exactly 10000 has a part of 10000 and is
				// handled by the digit 1 check. A count such as 105000 has a part of 0 and shows
				// the zero sprite.
				if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] > 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
						spriteRenderer.sprite = essHyperNovaTenThous0;
			
				}

				if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
						spriteRenderer.sprite = essHyperNovaTenThous0;
			
				}

				if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						spriteRenderer.sprite = essHyperNovaTenThous0;
			
				}
		
				// The digit checks are not gated by mode. They use whatever place value was last
				// computed.
				if (essTenThousValue == 10000) {
						spriteRenderer.sprite = essHyperNovaTenThous1;
			
				}

				if (essTenThousValue == 20000) {
						spriteRenderer.sprite = essHyperNovaTenThous2;
			
				}

				if (essTenThousValue == 30000) {
						spriteRenderer.sprite = essHyperNovaTenThous3;
			
				}

				if (essTenThousValue == 40000) {
						spriteRenderer.sprite = essHyperNovaTenThous4;
			
				}

				if (essTenThousValue == 50000) {
						spriteRenderer.sprite = essHyperNovaTenThous5;
			
				}

				if (essTenThousValue == 60000) {
						spriteRenderer.sprite = essHyperNovaTenThous6;
			
				}

				if (essTenThousValue == 70000) {
						spriteRenderer.sprite = essHyperNovaTenThous7;
			
				}

				if (essTenThousValue == 80000) {
						spriteRenderer.sprite = essHyperNovaTenThous8;
			
				}

				if (essTenThousValue == 90000) {
						spriteRenderer.sprite = essHyperNovaTenThous9;
			
				}

				// Comes last, so it overrides any digit sprite set above for counts of 1000000 or
				// more.
				if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
						spriteRenderer.sprite = essHyperNovaTenThous9Y;
			
				}

				if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
						spriteRenderer.sprite = essHyperNovaTenThous9Y;
			
				}

				if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						spriteRenderer.sprite = essHyperNovaTenThous9Y;
			
				}
		}
}
