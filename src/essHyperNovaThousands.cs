/*
 * Shows the thousands digit of a stored power-up count as a sprite on this object's
 * SpriteRenderer. The count sits at index 10 of a four-dimensional table, indexed by ship size,
 * class and speed from mainMenuScript.colonyStatisticsShip. Start computes place values from the
 * campaign table. Each Update refreshes the indices, recomputes the values from the table selected
 * by ScoreCount.mainMenuDisplayScores, and calls ChangeSprite, where later matching ifs overwrite
 * earlier ones.
 */
using UnityEngine;

public class essHyperNovaThousands : MonoBehaviour
{
		/// <summary>
		/// Shown when the count is below 1000, that is, when it has no thousands digit.
		/// </summary>
		public Sprite essHyperNovaThousN;
		public Sprite essHyperNovaThous0;
		public Sprite essHyperNovaThous1;
		public Sprite essHyperNovaThous2;
		public Sprite essHyperNovaThous3;
		public Sprite essHyperNovaThous4;
		public Sprite essHyperNovaThous5;
		public Sprite essHyperNovaThous6;
		public Sprite essHyperNovaThous7;
		public Sprite essHyperNovaThous8;
		public Sprite essHyperNovaThous9;
		/// <summary>
		/// Replaces the digit once the count exceeds 999999.
		/// </summary>
		public Sprite essHyperNovaThous9Y;

		/// <summary>
		/// Static, so all instances share it. Start and the matching Update branch reset it to this
		/// object's component before ChangeSprite uses it.
		/// </summary>
		static SpriteRenderer spriteRenderer;

		/// <summary>
		/// Each field holds a place value, not a bare digit. For 4321 they are 1, 20, 300 and 4000.
		/// </summary>
		private int essOnesValue;
		private int essTensValue;
		private int essHundsValue;
		private int essThousValue;
		/// <summary>
		/// Table indices. They default to 0 and are only overwritten by a selection entry other
		/// than -1.
		/// </summary>
		private int essSize;
		private int essClass;
		private int essSpeed;

		/// <summary>
		/// Start reads the campaign table regardless of mode. The first Update then recomputes from
		/// the selected table.
		/// </summary>
		void Start ()
		{
				if (mainMenuScript.colonyStatisticsShip[0] != -1) {
						essSize = mainMenuScript.colonyStatisticsShip [0];
				}

				if (mainMenuScript.colonyStatisticsShip[1] != -1) {
						essClass = mainMenuScript.colonyStatisticsShip [1];
				}

				if (mainMenuScript.colonyStatisticsShip[2] != -1) {
						essSpeed = mainMenuScript.colonyStatisticsShip [2];
				}

				// The place values are built bottom-up. For 4321: 1, then 21-1=20, 321-20-1=300,
				// 4321-300-20-1=4000. A negative count yields negative parts, which match no digit
				// check.
				essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
				essTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);
				essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 1000 - essTensValue - essOnesValue);
				essThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10000 - essHundsValue - essTensValue - essOnesValue);

				spriteRenderer = GetComponent<SpriteRenderer> ();

				// Puts the 0 sprite on an empty renderer, so a sprite is shown even when no
				// ChangeSprite case applies.
				if (spriteRenderer.sprite == null) {
						spriteRenderer.sprite = essHyperNovaThous0;
				}
		}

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

				// Mode 20313 reads the campaign table and 20413 reads the warfare table. At most
				// one branch runs per frame.
				if (ScoreCount.mainMenuDisplayScores == 20313) {
						essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
						essTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);
						essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 1000 - essTensValue - essOnesValue);
						essThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10000 - essHundsValue - essTensValue - essOnesValue);

						spriteRenderer = GetComponent<SpriteRenderer> ();

						if (spriteRenderer.sprite == null) {
								spriteRenderer.sprite = essHyperNovaThous0;
						}
				}

				if (ScoreCount.mainMenuDisplayScores == 20413) {
						essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
						essTensValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);
						essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 1000 - essTensValue - essOnesValue);
						essThousValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 10000 - essHundsValue - essTensValue - essOnesValue);

						spriteRenderer = GetComponent<SpriteRenderer> ();

						if (spriteRenderer.sprite == null) {
								spriteRenderer.sprite = essHyperNovaThous0;
						}
				}

				// The fallback reads the debug table only while extraDebugUnlocked is set.
				// Otherwise the earlier place values are kept.
				if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
						essTensValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);
						essHundsValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 1000 - essTensValue - essOnesValue);
						essThousValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 10000 - essHundsValue - essTensValue - essOnesValue);

						spriteRenderer = GetComponent<SpriteRenderer> ();

						if (spriteRenderer.sprite == null) {
								spriteRenderer.sprite = essHyperNovaThous0;
						}
				}

				// Runs last so that it sees this frame's indices, place values and renderer.
				ChangeSprite ();
		}

		/// <summary>
		/// Checks run in sequence without else, so the final match decides the sprite: the blank
		/// sprite, then zero, then digits 1 to 9, then the above-999999 sprite.
		/// </summary>
		void ChangeSprite ()
		{
				if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
						spriteRenderer.sprite = essHyperNovaThousN;
			
				}

				if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
						spriteRenderer.sprite = essHyperNovaThousN;
			
				}

				if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						spriteRenderer.sprite = essHyperNovaThousN;
			
				}
		
				// Strictly greater than 1000, because exactly 1000 has a thousands part of 1000
				// and shows digit 1. A count such as 10500 shows the zero sprite.
				if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
						spriteRenderer.sprite = essHyperNovaThous0;
			
				}

				if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
						spriteRenderer.sprite = essHyperNovaThous0;
			
				}

				if (essThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						spriteRenderer.sprite = essHyperNovaThous0;
			
				}
		
				// Not gated by mode, so these compare whatever thousands part was last computed.
				if (essThousValue == 1000) {
						spriteRenderer.sprite = essHyperNovaThous1;
			
				}

				if (essThousValue == 2000) {
						spriteRenderer.sprite = essHyperNovaThous2;
			
				}

				if (essThousValue == 3000) {
						spriteRenderer.sprite = essHyperNovaThous3;
			
				}

				if (essThousValue == 4000) {
						spriteRenderer.sprite = essHyperNovaThous4;
			
				}

				if (essThousValue == 5000) {
						spriteRenderer.sprite = essHyperNovaThous5;
			
				}

				if (essThousValue == 6000) {
						spriteRenderer.sprite = essHyperNovaThous6;
			
				}

				if (essThousValue == 7000) {
						spriteRenderer.sprite = essHyperNovaThous7;
			
				}

				if (essThousValue == 8000) {
						spriteRenderer.sprite = essHyperNovaThous8;
			
				}

				if (essThousValue == 9000) {
						spriteRenderer.sprite = essHyperNovaThous9;
			
				}

				// Final override. Every count of 1000000 or more shows this sprite instead of its
				// thousands digit.
				if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
						spriteRenderer.sprite = essHyperNovaThous9Y;
			
				}

				if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
						spriteRenderer.sprite = essHyperNovaThous9Y;
			
				}

				if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						spriteRenderer.sprite = essHyperNovaThous9Y;
			
				}
		}
}
