/*
 * Compares the eight passcode digit slots, held as static fields on ScoreCount, against a fixed
 * list of codes and changes game state when one matches. Whatever was entered, the slots are
 * cleared before the method returns. The codes are tested in order. Each matching block clears the
 * slots to 0, so any later comparison in the same call runs against all zeros and fails. One code
 * sets an unlock flag, and fifteen codes each fill one column of ScoreCount.debugStatistics and
 * reset the megaModeMenu unlock counters. The last code wipes high scores, statistics, power-up
 * records and mega mode progress, copies each value into the ScoreCount instance's lists and calls
 * SaveLoad to store them.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class mainMenuScript : MonoBehaviour {

	/// <summary>
	/// Expects pcCharOne through pcCharEig to be filled before the call. A code matches only when
	/// all eight slots agree exactly. Literals such as 03 and 05 are plain decimal in C#, so 03 is
	/// the same as 3; it is not read as octal.
	/// </summary>
	private void checkPasscode () {
		// passcode 0S Version Ultimate = 0: [#][#][#]
		if (ScoreCount.pcCharOne == 03 && ScoreCount.pcCharTwo == 18 && ScoreCount.pcCharThr == 05 && ScoreCount.pcCharFor == 01 && ScoreCount.pcCharFiv == 20 && ScoreCount.pcCharSix == 05 && ScoreCount.pcCharSev == 13 && ScoreCount.pcCharEig == 05) {
			// This block only sets the flag and clears the slots. Unlike the fifteen blocks after
			// it, it leaves the megaModeMenu unlock counters and megaModeCheckUnlock as they are.
			ScoreCount.extraDebugUnlocked = true;
			// RESET ALL \\
			ScoreCount.pcChar = 1;
			// pcChar goes back to 1 while the eight digit slots go back to 0. Because the slots
			// are zeroed here, every comparison after this one sees zeros and fails, so at most
			// one code takes effect per call.
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
		}

		// passcode 0S Version Ultimate = 1: [#][#][#]
		if (ScoreCount.pcCharOne == 20 && ScoreCount.pcCharTwo == 15 && ScoreCount.pcCharThr == 01 && ScoreCount.pcCharFor == 19 && ScoreCount.pcCharFiv == 20 && ScoreCount.pcCharSix == 9 && ScoreCount.pcCharSev == 05 && ScoreCount.pcCharEig == 18) {
			// Sets all twelve cells whose second index is 0: first index 0 to 2 against third
			// index 0 to 3. These are the same ranges the reset loop further down walks as letter
			// and type. Each following block does the same for its own second index; the next one
			// uses 1.
			ScoreCount.debugStatistics [0, 0, 0] = 1;
			ScoreCount.debugStatistics [0, 0, 1] = 1;
			ScoreCount.debugStatistics [0, 0, 2] = 1;
			ScoreCount.debugStatistics [0, 0, 3] = 1;
			ScoreCount.debugStatistics [1, 0, 0] = 1;
			ScoreCount.debugStatistics [1, 0, 1] = 1;
			ScoreCount.debugStatistics [1, 0, 2] = 1;
			ScoreCount.debugStatistics [1, 0, 3] = 1;
			ScoreCount.debugStatistics [2, 0, 0] = 1;
			ScoreCount.debugStatistics [2, 0, 1] = 1;
			ScoreCount.debugStatistics [2, 0, 2] = 1;
			ScoreCount.debugStatistics [2, 0, 3] = 1;
			
			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			// Besides the digit slots, this reset zeroes the four megaModeMenu unlock counters and
			// clears megaModeCheckUnlock. The same five lines follow each of the fifteen
			// debugStatistics blocks.
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}

		// passcode 0S Version Ultimate = 2: [#][#][#]
		if (ScoreCount.pcCharOne == 03 && ScoreCount.pcCharTwo == 12 && ScoreCount.pcCharThr == 01 && ScoreCount.pcCharFor == 19 && ScoreCount.pcCharFiv == 02 && ScoreCount.pcCharSix == 01 && ScoreCount.pcCharSev == 20 && ScoreCount.pcCharEig == 12) {
			// Fills the cells with second index 1. Every write in these blocks stores 1 and
			// nothing else, so entering the same code twice leaves the cells as they were, while
			// the counters are zeroed again each time.
			ScoreCount.debugStatistics [0, 1, 0] = 1;
			ScoreCount.debugStatistics [0, 1, 1] = 1;
			ScoreCount.debugStatistics [0, 1, 2] = 1;
			ScoreCount.debugStatistics [0, 1, 3] = 1;
			ScoreCount.debugStatistics [1, 1, 0] = 1;
			ScoreCount.debugStatistics [1, 1, 1] = 1;
			ScoreCount.debugStatistics [1, 1, 2] = 1;
			ScoreCount.debugStatistics [1, 1, 3] = 1;
			ScoreCount.debugStatistics [2, 1, 0] = 1;
			ScoreCount.debugStatistics [2, 1, 1] = 1;
			ScoreCount.debugStatistics [2, 1, 2] = 1;
			ScoreCount.debugStatistics [2, 1, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}

		// passcode 0S Version Ultimate = 3: [#][#][#]
		if (ScoreCount.pcCharOne == 02 && ScoreCount.pcCharTwo == 18 && ScoreCount.pcCharThr == 23 && ScoreCount.pcCharFor == 14 && ScoreCount.pcCharFiv == 02 && ScoreCount.pcCharSix == 15 && ScoreCount.pcCharSev == 12 && ScoreCount.pcCharEig == 20) {
			// Fills the cells with second index 2. The pattern and the reset that follows are the
			// same as in the two blocks above.
			ScoreCount.debugStatistics [0, 2, 0] = 1;
			ScoreCount.debugStatistics [0, 2, 1] = 1;
			ScoreCount.debugStatistics [0, 2, 2] = 1;
			ScoreCount.debugStatistics [0, 2, 3] = 1;
			ScoreCount.debugStatistics [1, 2, 0] = 1;
			ScoreCount.debugStatistics [1, 2, 1] = 1;
			ScoreCount.debugStatistics [1, 2, 2] = 1;
			ScoreCount.debugStatistics [1, 2, 3] = 1;
			ScoreCount.debugStatistics [2, 2, 0] = 1;
			ScoreCount.debugStatistics [2, 2, 1] = 1;
			ScoreCount.debugStatistics [2, 2, 2] = 1;
			ScoreCount.debugStatistics [2, 2, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}

		// passcode 0S Version Ultimate = 4: [#][#][#]
		if (ScoreCount.pcCharOne == 06 && ScoreCount.pcCharTwo == 01 && ScoreCount.pcCharThr == 19 && ScoreCount.pcCharFor == 20 && ScoreCount.pcCharFiv == 06 && ScoreCount.pcCharSix == 15 && ScoreCount.pcCharSev == 15 && ScoreCount.pcCharEig == 04) {
			// Fills the cells with second index 3.
			ScoreCount.debugStatistics [0, 3, 0] = 1;
			ScoreCount.debugStatistics [0, 3, 1] = 1;
			ScoreCount.debugStatistics [0, 3, 2] = 1;
			ScoreCount.debugStatistics [0, 3, 3] = 1;
			ScoreCount.debugStatistics [1, 3, 0] = 1;
			ScoreCount.debugStatistics [1, 3, 1] = 1;
			ScoreCount.debugStatistics [1, 3, 2] = 1;
			ScoreCount.debugStatistics [1, 3, 3] = 1;
			ScoreCount.debugStatistics [2, 3, 0] = 1;
			ScoreCount.debugStatistics [2, 3, 1] = 1;
			ScoreCount.debugStatistics [2, 3, 2] = 1;
			ScoreCount.debugStatistics [2, 3, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}

		// passcode 0S Version Ultimate = 5: [#][#][#]
		if (ScoreCount.pcCharOne == 03 && ScoreCount.pcCharTwo == 18 && ScoreCount.pcCharThr == 05 && ScoreCount.pcCharFor == 01 && ScoreCount.pcCharFiv == 13 && ScoreCount.pcCharSix == 05 && ScoreCount.pcCharSev == 18 && ScoreCount.pcCharEig == 19) {
			// Shares its first four digits, 3, 18, 5 and 1, with the code that sets
			// extraDebugUnlocked. The two differ only from the fifth slot onward, which is why
			// every slot is compared and not just a prefix. Fills second index 4.
			ScoreCount.debugStatistics [0, 4, 0] = 1;
			ScoreCount.debugStatistics [0, 4, 1] = 1;
			ScoreCount.debugStatistics [0, 4, 2] = 1;
			ScoreCount.debugStatistics [0, 4, 3] = 1;
			ScoreCount.debugStatistics [1, 4, 0] = 1;
			ScoreCount.debugStatistics [1, 4, 1] = 1;
			ScoreCount.debugStatistics [1, 4, 2] = 1;
			ScoreCount.debugStatistics [1, 4, 3] = 1;
			ScoreCount.debugStatistics [2, 4, 0] = 1;
			ScoreCount.debugStatistics [2, 4, 1] = 1;
			ScoreCount.debugStatistics [2, 4, 2] = 1;
			ScoreCount.debugStatistics [2, 4, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}

		// passcode 0S Version Ultimate = 6: [#][#][#]
		if (ScoreCount.pcCharOne == 20 && ScoreCount.pcCharTwo == 18 && ScoreCount.pcCharThr == 07 && ScoreCount.pcCharFor == 20 && ScoreCount.pcCharFiv == 01 && ScoreCount.pcCharSix == 17 && ScoreCount.pcCharSev == 18 && ScoreCount.pcCharEig == 04) {
			// Fills second index 5. The first slot, 20, also opens two other codes, so the
			// remaining slots decide which block runs.
			ScoreCount.debugStatistics [0, 5, 0] = 1;
			ScoreCount.debugStatistics [0, 5, 1] = 1;
			ScoreCount.debugStatistics [0, 5, 2] = 1;
			ScoreCount.debugStatistics [0, 5, 3] = 1;
			ScoreCount.debugStatistics [1, 5, 0] = 1;
			ScoreCount.debugStatistics [1, 5, 1] = 1;
			ScoreCount.debugStatistics [1, 5, 2] = 1;
			ScoreCount.debugStatistics [1, 5, 3] = 1;
			ScoreCount.debugStatistics [2, 5, 0] = 1;
			ScoreCount.debugStatistics [2, 5, 1] = 1;
			ScoreCount.debugStatistics [2, 5, 2] = 1;
			ScoreCount.debugStatistics [2, 5, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	
		
		// passcode 0S Version Ultimate = 7: [#][#][#]
		if (ScoreCount.pcCharOne == 9 && ScoreCount.pcCharTwo == 3 && ScoreCount.pcCharThr == 25 && ScoreCount.pcCharFor == 2 && ScoreCount.pcCharFiv == 12 && ScoreCount.pcCharSix == 21 && ScoreCount.pcCharSev == 5 && ScoreCount.pcCharEig == 19) {
			// Fills second index 6. This condition writes its literals without leading zeros,
			// which compares the same as the padded form used elsewhere.
			ScoreCount.debugStatistics [0, 6, 0] = 1;
			ScoreCount.debugStatistics [0, 6, 1] = 1;
			ScoreCount.debugStatistics [0, 6, 2] = 1;
			ScoreCount.debugStatistics [0, 6, 3] = 1;
			ScoreCount.debugStatistics [1, 6, 0] = 1;
			ScoreCount.debugStatistics [1, 6, 1] = 1;
			ScoreCount.debugStatistics [1, 6, 2] = 1;
			ScoreCount.debugStatistics [1, 6, 3] = 1;
			ScoreCount.debugStatistics [2, 6, 0] = 1;
			ScoreCount.debugStatistics [2, 6, 1] = 1;
			ScoreCount.debugStatistics [2, 6, 2] = 1;
			ScoreCount.debugStatistics [2, 6, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	

		// passcode 0S Version Ultimate = 8: [#][#][#]
		if (ScoreCount.pcCharOne == 5 && ScoreCount.pcCharTwo == 14 && ScoreCount.pcCharThr == 05 && ScoreCount.pcCharFor == 13 && ScoreCount.pcCharFiv == 25 && ScoreCount.pcCharSix == 27 && ScoreCount.pcCharSev == 32 && ScoreCount.pcCharEig == 31) {
			// Slots six to eight must hold 27, 32 and 31 for this code. 32 is the largest value
			// any comparison in this method expects. Fills second index 7.
			ScoreCount.debugStatistics [0, 7, 0] = 1;
			ScoreCount.debugStatistics [0, 7, 1] = 1;
			ScoreCount.debugStatistics [0, 7, 2] = 1;
			ScoreCount.debugStatistics [0, 7, 3] = 1;
			ScoreCount.debugStatistics [1, 7, 0] = 1;
			ScoreCount.debugStatistics [1, 7, 1] = 1;
			ScoreCount.debugStatistics [1, 7, 2] = 1;
			ScoreCount.debugStatistics [1, 7, 3] = 1;
			ScoreCount.debugStatistics [2, 7, 0] = 1;
			ScoreCount.debugStatistics [2, 7, 1] = 1;
			ScoreCount.debugStatistics [2, 7, 2] = 1;
			ScoreCount.debugStatistics [2, 7, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	

		// passcode 0S Version Ultimate = 9: [#][#][#]
		if (ScoreCount.pcCharOne == 22 && ScoreCount.pcCharTwo == 5 && ScoreCount.pcCharThr == 14 && ScoreCount.pcCharFor == 15 && ScoreCount.pcCharFiv == 13 && ScoreCount.pcCharSix == 15 && ScoreCount.pcCharSev == 21 && ScoreCount.pcCharEig == 19) {
			// Fills second index 8.
			ScoreCount.debugStatistics [0, 8, 0] = 1;
			ScoreCount.debugStatistics [0, 8, 1] = 1;
			ScoreCount.debugStatistics [0, 8, 2] = 1;
			ScoreCount.debugStatistics [0, 8, 3] = 1;
			ScoreCount.debugStatistics [1, 8, 0] = 1;
			ScoreCount.debugStatistics [1, 8, 1] = 1;
			ScoreCount.debugStatistics [1, 8, 2] = 1;
			ScoreCount.debugStatistics [1, 8, 3] = 1;
			ScoreCount.debugStatistics [2, 8, 0] = 1;
			ScoreCount.debugStatistics [2, 8, 1] = 1;
			ScoreCount.debugStatistics [2, 8, 2] = 1;
			ScoreCount.debugStatistics [2, 8, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	

		// passcode 0S Version Ultimate = 10: [#][#][#]
		if (ScoreCount.pcCharOne == 19 && ScoreCount.pcCharTwo == 16 && ScoreCount.pcCharThr == 01 && ScoreCount.pcCharFor == 18 && ScoreCount.pcCharFiv == 11 && ScoreCount.pcCharSix == 12 && ScoreCount.pcCharSev == 5 && ScoreCount.pcCharEig == 18) {
			// Fills second index 9. This code and the next both start with 19 and differ from the
			// second slot onward.
			ScoreCount.debugStatistics [0, 9, 0] = 1;
			ScoreCount.debugStatistics [0, 9, 1] = 1;
			ScoreCount.debugStatistics [0, 9, 2] = 1;
			ScoreCount.debugStatistics [0, 9, 3] = 1;
			ScoreCount.debugStatistics [1, 9, 0] = 1;
			ScoreCount.debugStatistics [1, 9, 1] = 1;
			ScoreCount.debugStatistics [1, 9, 2] = 1;
			ScoreCount.debugStatistics [1, 9, 3] = 1;
			ScoreCount.debugStatistics [2, 9, 0] = 1;
			ScoreCount.debugStatistics [2, 9, 1] = 1;
			ScoreCount.debugStatistics [2, 9, 2] = 1;
			ScoreCount.debugStatistics [2, 9, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	

		// passcode 0S Version Ultimate = 11: [#][#][#]
		if (ScoreCount.pcCharOne == 19 && ScoreCount.pcCharTwo == 21 && ScoreCount.pcCharThr == 16 && ScoreCount.pcCharFor == 18 && ScoreCount.pcCharFiv == 19 && ScoreCount.pcCharSix == 01 && ScoreCount.pcCharSev == 25 && ScoreCount.pcCharEig == 14) {
			// Fills second index 10.
			ScoreCount.debugStatistics [0, 10, 0] = 1;
			ScoreCount.debugStatistics [0, 10, 1] = 1;
			ScoreCount.debugStatistics [0, 10, 2] = 1;
			ScoreCount.debugStatistics [0, 10, 3] = 1;
			ScoreCount.debugStatistics [1, 10, 0] = 1;
			ScoreCount.debugStatistics [1, 10, 1] = 1;
			ScoreCount.debugStatistics [1, 10, 2] = 1;
			ScoreCount.debugStatistics [1, 10, 3] = 1;
			ScoreCount.debugStatistics [2, 10, 0] = 1;
			ScoreCount.debugStatistics [2, 10, 1] = 1;
			ScoreCount.debugStatistics [2, 10, 2] = 1;
			ScoreCount.debugStatistics [2, 10, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	

		// passcode 0S Version Ultimate = 12: [#][#][#]
		if (ScoreCount.pcCharOne == 20 && ScoreCount.pcCharTwo == 01 && ScoreCount.pcCharThr == 03 && ScoreCount.pcCharFor == 20 && ScoreCount.pcCharFiv == 9 && ScoreCount.pcCharSix == 03 && ScoreCount.pcCharSev == 01 && ScoreCount.pcCharEig == 12) {
			// Fills second index 11.
			ScoreCount.debugStatistics [0, 11, 0] = 1;
			ScoreCount.debugStatistics [0, 11, 1] = 1;
			ScoreCount.debugStatistics [0, 11, 2] = 1;
			ScoreCount.debugStatistics [0, 11, 3] = 1;
			ScoreCount.debugStatistics [1, 11, 0] = 1;
			ScoreCount.debugStatistics [1, 11, 1] = 1;
			ScoreCount.debugStatistics [1, 11, 2] = 1;
			ScoreCount.debugStatistics [1, 11, 3] = 1;
			ScoreCount.debugStatistics [2, 11, 0] = 1;
			ScoreCount.debugStatistics [2, 11, 1] = 1;
			ScoreCount.debugStatistics [2, 11, 2] = 1;
			ScoreCount.debugStatistics [2, 11, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	

		// passcode 0S Version Ultimate = 13: [#][#][#]
		if (ScoreCount.pcCharOne == 18 && ScoreCount.pcCharTwo == 13 && ScoreCount.pcCharThr == 20 && ScoreCount.pcCharFor == 05 && ScoreCount.pcCharFiv == 03 && ScoreCount.pcCharSix == 15 && ScoreCount.pcCharSev == 15 && ScoreCount.pcCharEig == 11) {
			// Writes second index 13, and the block after it writes 12. The column written is set
			// by the literals inside each block, not by the position of the code in this list.
			ScoreCount.debugStatistics [0, 13, 0] = 1;
			ScoreCount.debugStatistics [0, 13, 1] = 1;
			ScoreCount.debugStatistics [0, 13, 2] = 1;
			ScoreCount.debugStatistics [0, 13, 3] = 1;
			ScoreCount.debugStatistics [1, 13, 0] = 1;
			ScoreCount.debugStatistics [1, 13, 1] = 1;
			ScoreCount.debugStatistics [1, 13, 2] = 1;
			ScoreCount.debugStatistics [1, 13, 3] = 1;
			ScoreCount.debugStatistics [2, 13, 0] = 1;
			ScoreCount.debugStatistics [2, 13, 1] = 1;
			ScoreCount.debugStatistics [2, 13, 2] = 1;
			ScoreCount.debugStatistics [2, 13, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	

		// passcode 0S Version Ultimate = 14: [#][#][#]
		if (ScoreCount.pcCharOne == 03 && ScoreCount.pcCharTwo == 8 && ScoreCount.pcCharThr == 01 && ScoreCount.pcCharFor == 14 && ScoreCount.pcCharFiv == 07 && ScoreCount.pcCharSix == 05 && ScoreCount.pcCharSev == 21 && ScoreCount.pcCharEig == 16) {
			// Fills second index 12. Together with the block above, this covers both 12 and 13.
			ScoreCount.debugStatistics [0, 12, 0] = 1;
			ScoreCount.debugStatistics [0, 12, 1] = 1;
			ScoreCount.debugStatistics [0, 12, 2] = 1;
			ScoreCount.debugStatistics [0, 12, 3] = 1;
			ScoreCount.debugStatistics [1, 12, 0] = 1;
			ScoreCount.debugStatistics [1, 12, 1] = 1;
			ScoreCount.debugStatistics [1, 12, 2] = 1;
			ScoreCount.debugStatistics [1, 12, 3] = 1;
			ScoreCount.debugStatistics [2, 12, 0] = 1;
			ScoreCount.debugStatistics [2, 12, 1] = 1;
			ScoreCount.debugStatistics [2, 12, 2] = 1;
			ScoreCount.debugStatistics [2, 12, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	

		// passcode 0S Version Ultimate = 15: [#][#][#]
		if (ScoreCount.pcCharOne == 01 && ScoreCount.pcCharTwo == 18 && ScoreCount.pcCharThr == 07 && ScoreCount.pcCharFor == 05 && ScoreCount.pcCharFiv == 14 && ScoreCount.pcCharSix == 20 && ScoreCount.pcCharSev == 21 && ScoreCount.pcCharEig == 13) {
			// With this block, each second index from 0 to 14 has exactly one code. That matches
			// the enemy < 15 bound in the reset loop below.
			ScoreCount.debugStatistics [0, 14, 0] = 1;
			ScoreCount.debugStatistics [0, 14, 1] = 1;
			ScoreCount.debugStatistics [0, 14, 2] = 1;
			ScoreCount.debugStatistics [0, 14, 3] = 1;
			ScoreCount.debugStatistics [1, 14, 0] = 1;
			ScoreCount.debugStatistics [1, 14, 1] = 1;
			ScoreCount.debugStatistics [1, 14, 2] = 1;
			ScoreCount.debugStatistics [1, 14, 3] = 1;
			ScoreCount.debugStatistics [2, 14, 0] = 1;
			ScoreCount.debugStatistics [2, 14, 1] = 1;
			ScoreCount.debugStatistics [2, 14, 2] = 1;
			ScoreCount.debugStatistics [2, 14, 3] = 1;

			// RESET ALL \\
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;
			megaModeMenu.megaModeCheckUnlock = false;
		}	

		// passcode 0S Version Ultimate = 16: [#][#][#]
		if (ScoreCount.pcCharOne == 27 && ScoreCount.pcCharTwo == 18 && ScoreCount.pcCharThr == 05 && ScoreCount.pcCharFor == 03 && ScoreCount.pcCharFiv == 15 && ScoreCount.pcCharSix == 18 && ScoreCount.pcCharSev == 04 && ScoreCount.pcCharEig == 19) {
			// RESET HI-SCORES CollectionMenu Records Archives
			
			ScoreCount i = FindObjectOfType<ScoreCount>();
			// Both components are found by type in the scene, and their members are used directly
			// below, so a ScoreCount and a SaveLoad must exist whenever this code matches. i
			// provides the highScoreList and es_list objects that values are copied into, and s
			// makes the load and save calls.
			SaveLoad s = FindObjectOfType<SaveLoad>();

			// Scorecount.cs
			ScoreCount.colonyCampaignHighScoreOne = 0;
			// The four ranked high scores of each mode are zeroed in pairs, campaign and warfare
			// side by side for the same rank.
			ScoreCount.colonyWarfareHighScoreOne = 0;
			// Scorecount.cs
			ScoreCount.colonyCampaignHighScoreTwo = 0;
			ScoreCount.colonyWarfareHighScoreTwo = 0;
			// Scorecount.cs
			ScoreCount.colonyCampaignHighScoreThr = 0;
			ScoreCount.colonyWarfareHighScoreThr = 0;
			// Scorecount.cs
			ScoreCount.colonyCampaignHighScoreFor = 0;
			ScoreCount.colonyWarfareHighScoreFor = 0;

			// SaveLoad.cs
			i.highScoreList.list_highScore_Campaign_1st = ScoreCount.colonyCampaignHighScoreOne;
			// The static scores are zeroed before these copies, so each ranked highScoreList field
			// receives 0. Swapping the two groups would copy the old scores instead.
			i.highScoreList.list_highScore_Campaign_2nd = ScoreCount.colonyCampaignHighScoreTwo;
			i.highScoreList.list_highScore_Campaign_3rd = ScoreCount.colonyCampaignHighScoreThr;
			i.highScoreList.list_highScore_Campaign_4th = ScoreCount.colonyCampaignHighScoreFor;
			// SaveLoad.cs
			i.highScoreList.list_highScore_Warfare_1st = ScoreCount.colonyWarfareHighScoreOne;
			i.highScoreList.list_highScore_Warfare_2nd = ScoreCount.colonyWarfareHighScoreTwo;
			i.highScoreList.list_highScore_Warfare_3rd = ScoreCount.colonyWarfareHighScoreThr;
			i.highScoreList.list_highScore_Warfare_4th = ScoreCount.colonyWarfareHighScoreFor;

			// ScoreCount.cs
			ScoreCount.colonyCampaignEntityScore[0] = 0;
			// Both entity score arrays are cleared at indexes 0 to 9. Each index is then copied
			// into its own named field, for example index 0 into the Score field and index 9 into
			// EnemyShield.
			ScoreCount.colonyCampaignEntityScore[1] = 0;
			ScoreCount.colonyCampaignEntityScore[2] = 0;
			ScoreCount.colonyCampaignEntityScore[3] = 0;
			ScoreCount.colonyCampaignEntityScore[4] = 0;
			ScoreCount.colonyCampaignEntityScore[5] = 0;
			ScoreCount.colonyCampaignEntityScore[6] = 0;
			ScoreCount.colonyCampaignEntityScore[7] = 0;
			ScoreCount.colonyCampaignEntityScore[8] = 0;
			ScoreCount.colonyCampaignEntityScore[9] = 0;
			
			// ScoreCount.cs
			ScoreCount.colonyWarfareEntityScore[0] = 0;
			ScoreCount.colonyWarfareEntityScore[1] = 0;
			ScoreCount.colonyWarfareEntityScore[2] = 0;
			ScoreCount.colonyWarfareEntityScore[3] = 0;
			ScoreCount.colonyWarfareEntityScore[4] = 0;
			ScoreCount.colonyWarfareEntityScore[5] = 0;
			ScoreCount.colonyWarfareEntityScore[6] = 0;
			ScoreCount.colonyWarfareEntityScore[7] = 0;
			ScoreCount.colonyWarfareEntityScore[8] = 0;
			ScoreCount.colonyWarfareEntityScore[9] = 0;
			
			// SaveLoad.cs
			i.highScoreList.list_entityScore_Campaign_Score = ScoreCount.colonyCampaignEntityScore [0];
			// The named fields follow the array index one to one. A new index in
			// colonyCampaignEntityScore would need its own assignment here to reach the list.
			i.highScoreList.list_entityScore_Campaign_PlNum = ScoreCount.colonyCampaignEntityScore [1];
			i.highScoreList.list_entityScore_Campaign_PlHealth = ScoreCount.colonyCampaignEntityScore [2];
			i.highScoreList.list_entityScore_Campaign_PowerUp = ScoreCount.colonyCampaignEntityScore [3];
			i.highScoreList.list_entityScore_Campaign_MegaShield = ScoreCount.colonyCampaignEntityScore [4];
			i.highScoreList.list_entityScore_Campaign_DarkEnergy = ScoreCount.colonyCampaignEntityScore [5];
			i.highScoreList.list_entityScore_Campaign_Size = ScoreCount.colonyCampaignEntityScore [6];
			i.highScoreList.list_entityScore_Campaign_Class = ScoreCount.colonyCampaignEntityScore [7];
			i.highScoreList.list_entityScore_Campaign_Speed = ScoreCount.colonyCampaignEntityScore [8];
			i.highScoreList.list_entityScore_Campaign_EnemyShield = ScoreCount.colonyCampaignEntityScore [9];

			// Warfare uses the same index-to-field mapping, reading from colonyWarfareEntityScore.
			i.highScoreList.list_entityScore_Warfare_Score = ScoreCount.colonyWarfareEntityScore[0];
			i.highScoreList.list_entityScore_Warfare_PlNum = ScoreCount.colonyWarfareEntityScore[1];
			i.highScoreList.list_entityScore_Warfare_PlHealth = ScoreCount.colonyWarfareEntityScore[2];
			i.highScoreList.list_entityScore_Warfare_PowerUp = ScoreCount.colonyWarfareEntityScore[3];
			i.highScoreList.list_entityScore_Warfare_MegaShield = ScoreCount.colonyWarfareEntityScore[4];
			i.highScoreList.list_entityScore_Warfare_DarkEnergy = ScoreCount.colonyWarfareEntityScore[5];
			i.highScoreList.list_entityScore_Warfare_Size = ScoreCount.colonyWarfareEntityScore[6];
			i.highScoreList.list_entityScore_Warfare_Class = ScoreCount.colonyWarfareEntityScore[7];
			i.highScoreList.list_entityScore_Warfare_Speed = ScoreCount.colonyWarfareEntityScore[8];
			i.highScoreList.list_entityScore_Warfare_EnemyShield = ScoreCount.colonyWarfareEntityScore[9];

			// Walks every cell of the 3 by 15 by 4 statistics arrays, 180 cells in all. For each
			// cell it also walks 14 power-up entries, 2520 entries per power-up array. Zeroing
			// happens at the top of each iteration, before that cell's load and save calls, so
			// each cell is stored from already zeroed values.
			for (int letter = 0; letter < 03; letter++) {
				for (int enemy = 0; enemy < 15; enemy++) {
					for (int type = 0; type < 04; type++) {
						// debugStatistics is cleared in the same pass, which undoes any columns
						// the fifteen other codes filled.
						ScoreCount.colonyStatisticsSeen[letter, enemy, type] = 0;
						ScoreCount.colonyCampaignStatistics[letter, enemy, type] = 0;
						ScoreCount.colonyWarfareStatistics[letter, enemy, type] = 0;
						ScoreCount.debugStatistics[letter, enemy, type] = 0;
						for (int powerUp = 0; powerUp < 14; powerUp++) {
							ScoreCount.colonyCampaignEntityPowerUps[letter, enemy, type, powerUp] = 0;
							ScoreCount.colonyWarfareEntityPowerUps[letter, enemy, type, powerUp] = 0;
						}
						// STATISTICS ES MANUAL LIST SYNC
						// CAMPAIGN ES MANUAL LIST SYNC
						
						// LOAD
						s.LoadStatisticsRecords(1, letter, enemy, type);
						
						// SEEN
						i.es_list.es_seen = ScoreCount.colonyStatisticsSeen[letter,enemy,type];
						// TOTAL
						i.es_list.es_total = ScoreCount.colonyCampaignStatistics[letter,enemy,type];
										
						// LoadStatisticsRecords(1, ...) runs before these es_list fields are
						// assigned, and SaveStatisticsRecords(1, ...) runs after them, with the
						// same letter, enemy and type. The zeroed values therefore sit in es_list
						// when the save is called. Power-up indexes 0 to 13 map in order to the
						// fourteen es_ fields, from basic to fusion.
						i.es_list.es_basic = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,0];
						i.es_list.es_acute = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,1];
						i.es_list.es_shards = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,2];
						i.es_list.es_flames = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,3];
						i.es_list.es_gamma = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,4];
						i.es_list.es_blackhole = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,5];
						i.es_list.es_xenon = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,6];
						i.es_list.es_homing = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,7];
						i.es_list.es_hydro = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,8];
						i.es_list.es_micro = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,9];
						i.es_list.es_hyper = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,10];
						i.es_list.es_kamik = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,11];
						i.es_list.es_bursts = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,12];
						i.es_list.es_fusion = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,13];

						// SAVE
						s.SaveStatisticsRecords(1,letter,enemy,type);
						
						
						// STATISTICS ES MANUAL LIST SYNC
						// WARFARE ES MANUAL LIST SYNC

						// LOAD
						s.LoadStatisticsRecords(2,letter,enemy,type);
						
						// SEEN
						i.es_list.es_seen = ScoreCount.colonyStatisticsSeen[letter,enemy,type];
						// TOTAL
						i.es_list.es_total = ScoreCount.colonyWarfareStatistics[letter,enemy,type];

						// The second pass repeats the load, assign and save sequence with mode 2
						// and the warfare statistics, reusing the same es_list object. es_seen
						// comes from the shared colonyStatisticsSeen array in both passes. Across
						// the whole loop there are 360 loads and 360 saves.
						i.es_list.es_basic = ScoreCount.colonyCampaignEntityPowerUps[letter,enemy,type,0];
						i.es_list.es_acute = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,1];
						i.es_list.es_shards = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,2];
						i.es_list.es_flames = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,3];
						i.es_list.es_gamma = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,4];
						i.es_list.es_blackhole = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,5];
						i.es_list.es_xenon = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,6];
						i.es_list.es_homing = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,7];
						i.es_list.es_hydro = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,8];
						i.es_list.es_micro = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,9];
						i.es_list.es_hyper = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,10];
						i.es_list.es_kamik = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,11];
						i.es_list.es_bursts = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,12];
						i.es_list.es_fusion = ScoreCount.colonyWarfareEntityPowerUps[letter,enemy,type,13];

						// SAVE
						s.SaveStatisticsRecords(2,letter,enemy,type);
					}
				}
			}

			// Clears all 14 used flags in each mode. Indexes 0 to 13 cover the whole range the
			// flags are read over below.
			for (int o = 0; o < 14; o++) {
				ScoreCount.colonyCampaignPowerUpsUsed[o] = false;
				ScoreCount.colonyWarfarePowerUpsUsed[o] = false;
			}
			// Index 0 is marked used again after the clearing loop, so after a reset only the
			// first power-up counts as used in both modes. Placing these two lines before the loop
			// would leave them false.
			ScoreCount.colonyCampaignPowerUpsUsed [0] = true;
			ScoreCount.colonyWarfarePowerUpsUsed [0] = true;
			
			// POWER UPS ES MANUAL LIST SINC

			i.highScoreList.list_powerUpUsed_Campaign_Basic = ScoreCount.colonyCampaignPowerUpsUsed [0];
			// Flags are copied by index into named fields, 0 to Basic through 13 to Fusion. This
			// is the same order as the es_ power-up fields above.
			i.highScoreList.list_powerUpUsed_Campaign_Acute = ScoreCount.colonyCampaignPowerUpsUsed [1];
			i.highScoreList.list_powerUpUsed_Campaign_Shards = ScoreCount.colonyCampaignPowerUpsUsed [2];
			i.highScoreList.list_powerUpUsed_Campaign_Flames = ScoreCount.colonyCampaignPowerUpsUsed [3];
			i.highScoreList.list_powerUpUsed_Campaign_Gamma = ScoreCount.colonyCampaignPowerUpsUsed [4];
			i.highScoreList.list_powerUpUsed_Campaign_BlackHole = ScoreCount.colonyCampaignPowerUpsUsed [5];
			i.highScoreList.list_powerUpUsed_Campaign_Xenon = ScoreCount.colonyCampaignPowerUpsUsed [6];
			i.highScoreList.list_powerUpUsed_Campaign_Homing = ScoreCount.colonyCampaignPowerUpsUsed [7];
			i.highScoreList.list_powerUpUsed_Campaign_Hydrochloric = ScoreCount.colonyCampaignPowerUpsUsed [8];
			i.highScoreList.list_powerUpUsed_Campaign_Micronova = ScoreCount.colonyCampaignPowerUpsUsed [9];
			i.highScoreList.list_powerUpUsed_Campaign_Hypernova = ScoreCount.colonyCampaignPowerUpsUsed [10];
			i.highScoreList.list_powerUpUsed_Campaign_Kamiknova = ScoreCount.colonyCampaignPowerUpsUsed [11];
			i.highScoreList.list_powerUpUsed_Campaign_Bursts = ScoreCount.colonyCampaignPowerUpsUsed [12];
			i.highScoreList.list_powerUpUsed_Campaign_Fusion = ScoreCount.colonyCampaignPowerUpsUsed [13];

			// Warfare flags follow the same index order into their own fields.
			i.highScoreList.list_powerUpUsed_Warfare_Basic = ScoreCount.colonyWarfarePowerUpsUsed [0];
			i.highScoreList.list_powerUpUsed_Warfare_Acute = ScoreCount.colonyWarfarePowerUpsUsed [1];
			i.highScoreList.list_powerUpUsed_Warfare_Shards = ScoreCount.colonyWarfarePowerUpsUsed [2];
			i.highScoreList.list_powerUpUsed_Warfare_Flames = ScoreCount.colonyWarfarePowerUpsUsed [3];
			i.highScoreList.list_powerUpUsed_Warfare_Gamma = ScoreCount.colonyWarfarePowerUpsUsed [4];
			i.highScoreList.list_powerUpUsed_Warfare_BlackHole = ScoreCount.colonyWarfarePowerUpsUsed [5];
			i.highScoreList.list_powerUpUsed_Warfare_Xenon = ScoreCount.colonyWarfarePowerUpsUsed [6];
			i.highScoreList.list_powerUpUsed_Warfare_Homing = ScoreCount.colonyWarfarePowerUpsUsed [7];
			i.highScoreList.list_powerUpUsed_Warfare_Hydrochloric = ScoreCount.colonyWarfarePowerUpsUsed [8];
			i.highScoreList.list_powerUpUsed_Warfare_Micronova = ScoreCount.colonyWarfarePowerUpsUsed [9];
			i.highScoreList.list_powerUpUsed_Warfare_Hypernova = ScoreCount.colonyWarfarePowerUpsUsed [10];
			i.highScoreList.list_powerUpUsed_Warfare_Kamiknova = ScoreCount.colonyWarfarePowerUpsUsed [11];
			i.highScoreList.list_powerUpUsed_Warfare_Bursts = ScoreCount.colonyWarfarePowerUpsUsed [12];
			i.highScoreList.list_powerUpUsed_Warfare_Fusion = ScoreCount.colonyWarfarePowerUpsUsed [13];

			// MEGA MODE ES MANUAL LIST SYNC
			
			megaModeMenu.megaModeCheckUnlock = false;
			// Clears megaModeCheckUnlock and the overall wave reach. It then clears the four
			// unlocked flags and their counters, so every mega mode variant starts locked with a
			// count of 0.
			megaModeMenu.mmWaveReach = 0;

			megaModeMenu.megaModeSmallUnlocked = false;
			megaModeMenu.megaModeMegaUnlocked = false;
			megaModeMenu.megaModeCyloUnlocked = false;
			megaModeMenu.megaModeMysteryUnlocked = false;
			megaModeMenu.megaModeSmallUnlockCount = 0;
			megaModeMenu.megaModeMegaUnlockCount = 0;
			megaModeMenu.megaModeCyloUnlockCount = 0;
			megaModeMenu.megaModeMysteryUnlockCount = 0;

			// The four per-variant wave reach values are zeroed before being copied into
			// highScoreList, so each list field receives 0.
			megaModeMenu.mmWaveReachSmall = 0;
			megaModeMenu.mmWaveReachMega = 0;
			megaModeMenu.mmWaveReachCylo = 0;
			megaModeMenu.mmWaveReachMystery = 0;

			i.highScoreList.list_megaMode_Small_WaveReach = megaModeMenu.mmWaveReachSmall;
			i.highScoreList.list_megaMode_Mega_WaveReach = megaModeMenu.mmWaveReachMega;
			i.highScoreList.list_megaMode_Cylo_WaveReach = megaModeMenu.mmWaveReachCylo;
			i.highScoreList.list_megaMode_Mystery_WaveReach = megaModeMenu.mmWaveReachMystery;
			// megaModeBeginReady is cleared as well. It has no highScoreList counterpart in this
			// method.
			megaModeMenu.megaModeBeginReady = false;

			// RESET PASSCODE BACK TO ZERO \\
			ScoreCount.pcChar = 1;
			// The digit slots are cleared here, as in the other blocks, before the final save
			// call.
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;

			// Called once, after the 360 statistics saves and after every highScoreList field
			// above has been set. Calling it earlier would come before those assignments.
			s.SaveRecords();
		}
		else {
			// This else pairs only with the last code's if, so it runs whenever that code did not
			// match. That includes calls where an earlier block already cleared the slots, in
			// which case clearing again changes nothing. An entry that matches no code also ends
			// here, leaving all eight slots at 0 and pcChar at 1.
			ScoreCount.pcChar = 1;
			ScoreCount.pcCharOne = 0;
			ScoreCount.pcCharTwo = 0;
			ScoreCount.pcCharThr = 0;
			ScoreCount.pcCharFor = 0;
			ScoreCount.pcCharFiv = 0;
			ScoreCount.pcCharSix = 0;
			ScoreCount.pcCharSev = 0;
			ScoreCount.pcCharEig = 0;
		}
	}
}
