/*
 * Shows the tens digit of a stored power-up count as a sprite on this object's SpriteRenderer. The
 * count is read at index 10 of a table indexed by the ship size, class and speed from
 * mainMenuScript.colonyStatisticsShip. Start reads the campaign table. Update re-reads the
 * indices, recomputes the ones and tens place values from the table chosen by
 * ScoreCount.mainMenuDisplayScores, and then calls ChangeSprite, whose later ifs overwrite earlier
 * ones.
 */
using UnityEngine;

public class essHyperNovaTens : MonoBehaviour
{
		/// <summary>
		/// Shown when the count is below 10, that is, when it has no tens digit.
		/// </summary>
		public Sprite essHyperNovaTensN;
		public Sprite essHyperNovaTens0;
		public Sprite essHyperNovaTens1;
		public Sprite essHyperNovaTens2;
		public Sprite essHyperNovaTens3;
		public Sprite essHyperNovaTens4;
		public Sprite essHyperNovaTens5;
		public Sprite essHyperNovaTens6;
		public Sprite essHyperNovaTens7;
		public Sprite essHyperNovaTens8;
		public Sprite essHyperNovaTens9;
		/// <summary>
		/// Shown instead of a digit once the count is above 999999.
		/// </summary>
		public Sprite essHyperNovaTens9Y;

		/// <summary>
		/// Shared by every instance of this class. It is reassigned from this object's component in
		/// Start and in each matching Update branch.
		/// </summary>
		static SpriteRenderer spriteRenderer;

		private int essOnesValue;
		private int essTensValue;
		/// <summary>
		/// Table indices. They start at 0 and keep their last value whenever the selection entry is
		/// -1.
		/// </summary>
		private int essSize;
		private int essClass;
		private int essSpeed;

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

				// The tens part is the count modulo 100 minus the ones digit. For 1234: ones 4,
				// tens 34-4=30. ChangeSprite compares against multiples of 10.
				essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
				essTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);

				spriteRenderer = GetComponent<SpriteRenderer> ();

				// Ensures an initial sprite in case no ChangeSprite case matches.
				if (spriteRenderer.sprite == null) {
						spriteRenderer.sprite = essHyperNovaTens0;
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

				// The modes 20313 and 20413 pick the campaign and warfare tables. Any other mode
				// picks the debug table, and only while extraDebugUnlocked is set.
				if (ScoreCount.mainMenuDisplayScores == 20313) {
						essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
						essTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);

						spriteRenderer = GetComponent<SpriteRenderer> ();

						if (spriteRenderer.sprite == null) {
								spriteRenderer.sprite = essHyperNovaTens0;
						}
				}

				if (ScoreCount.mainMenuDisplayScores == 20413) {
						essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
						essTensValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);

						spriteRenderer = GetComponent<SpriteRenderer> ();

						if (spriteRenderer.sprite == null) {
								spriteRenderer.sprite = essHyperNovaTens0;
						}
				}

				if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 10;
						essTensValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] % 100 - essOnesValue);

						spriteRenderer = GetComponent<SpriteRenderer> ();

						if (spriteRenderer.sprite == null) {
								spriteRenderer.sprite = essHyperNovaTens0;
						}
				}

				// Runs after the place values are refreshed, because ChangeSprite reads them.
				ChangeSprite ();
		}

		/// <summary>
		/// Separate ifs run in order, so the last match wins: the blank sprite, then zero, then the
		/// digits, then the above-999999 sprite.
		/// </summary>
		void ChangeSprite ()
		{
				if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
						spriteRenderer.sprite = essHyperNovaTensN;
			
				}

				if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
						spriteRenderer.sprite = essHyperNovaTensN;
			
				}

				if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						spriteRenderer.sprite = essHyperNovaTensN;
			
				}
		
				// Strictly greater than 10, because exactly 10 gives a tens part of 10 and shows
				// digit 1. A count such as 105 shows the zero sprite.
				if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] > 10 && ScoreCount.mainMenuDisplayScores == 20313) {
						spriteRenderer.sprite = essHyperNovaTens0;			
				}

				if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
						spriteRenderer.sprite = essHyperNovaTens0;			
				}

				if (essTensValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						spriteRenderer.sprite = essHyperNovaTens0;			
				}
		
				// Not gated by mode, so these use the place value from the last Update branch that
				// ran.
				if (essTensValue == 10) {
						spriteRenderer.sprite = essHyperNovaTens1;			
				}

				if (essTensValue == 20) {
						spriteRenderer.sprite = essHyperNovaTens2;			
				}

				if (essTensValue == 30) {
						spriteRenderer.sprite = essHyperNovaTens3;			
				}

				if (essTensValue == 40) {
						spriteRenderer.sprite = essHyperNovaTens4;			
				}

				if (essTensValue == 50) {
						spriteRenderer.sprite = essHyperNovaTens5;			
				}

				if (essTensValue == 60) {
						spriteRenderer.sprite = essHyperNovaTens6;			
				}

				if (essTensValue == 70) {
						spriteRenderer.sprite = essHyperNovaTens7;			
				}

				if (essTensValue == 80) {
						spriteRenderer.sprite = essHyperNovaTens8;			
				}

				if (essTensValue == 90) {
						spriteRenderer.sprite = essHyperNovaTens9;			
				}

				// Last in the chain, so it overrides the tens digit for every count of 1000000 or
				// more.
				if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
						spriteRenderer.sprite = essHyperNovaTens9Y;			
				}

				if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
						spriteRenderer.sprite = essHyperNovaTens9Y;			
				}

				if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
						spriteRenderer.sprite = essHyperNovaTens9Y;			
				}
		}
}
