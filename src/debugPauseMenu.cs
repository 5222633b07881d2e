/*
 * Holds the state of a layered debug menu component: one int selection index per page (main, two
 * background pages, two player pages, four spawn pages) plus GameObject references for each item,
 * most items having a White and a Yellow variant. Public GameObject, int and float fields are
 * serialized by Unity, so they can be assigned in the Inspector. The two static ints are not
 * serialized, and every instance of the component shares them.
 */
using UnityEngine;

public partial class debugPauseMenu : MonoBehaviour {

/// <summary>
/// Static, so every instance shares this one value, the Inspector does not show it, and it keeps
/// its value when the component is destroyed or the scene reloads.
/// </summary>
public static int debugCPanel;
//debugCPanelMainSelect is the currently selected item on the main debug menu
public int debugCPanelMainSelect;

/// <summary>
/// Each menu item below is a White/Yellow pair of objects; the pairs share a prefix and differ only
/// in the colour suffix.
/// </summary>
public GameObject debugBackgroundWhite;
public GameObject debugBackgroundYellow;
public GameObject debugPlayerWhite;
public GameObject debugPlayerYellow;
public GameObject debugSpawnWhite;
public GameObject debugSpawnYellow;
public GameObject debugQuitWhite;
public GameObject debugQuitYellow;
//SetupMenu FIELDS
//debugCPanelBackgroundPageOneSelect is the currently selected item on the background menu
public int debugCPanelBackgroundPageOneSelect;
/// <summary>
/// Each background category has a heading pair followed by four level pairs (None, Few, Some,
/// Many), so a category takes ten references.
/// </summary>
public GameObject debugStarsWhite;
public GameObject debugStarsYellow;
public GameObject debugStarsNoneWhite;
public GameObject debugStarsNoneYellow;
public GameObject debugStarsFewWhite;
public GameObject debugStarsFewYellow;
public GameObject debugStarsSomeWhite;
public GameObject debugStarsSomeYellow;
public GameObject debugStarsManyWhite;
public GameObject debugStarsManyYellow;
/// <summary>
/// Same ten-reference layout as the stars group: heading pair, then None, Few, Some and Many pairs.
/// </summary>
public GameObject debugPlanetsWhite;
public GameObject debugPlanetsYellow;
public GameObject debugPlanetsNoneWhite;
public GameObject debugPlanetsNoneYellow;
public GameObject debugPlanetsFewWhite;
public GameObject debugPlanetsFewYellow;
public GameObject debugPlanetsSomeWhite;
public GameObject debugPlanetsSomeYellow;
public GameObject debugPlanetsManyWhite;
public GameObject debugPlanetsManyYellow;
public GameObject debugNebulaeWhite;
public GameObject debugNebulaeYellow;
public GameObject debugNebulaeNoneWhite;
public GameObject debugNebulaeNoneYellow;
public GameObject debugNebulaeFewWhite;
public GameObject debugNebulaeFewYellow;
public GameObject debugNebulaeSomeWhite;
public GameObject debugNebulaeSomeYellow;
public GameObject debugNebulaeManyWhite;
public GameObject debugNebulaeManyYellow;
/// <summary>
/// The More pair is the only page-one item that is neither a category nor the Back entry.
/// </summary>
public GameObject debugBackgroundMoreWhite;
public GameObject debugBackgroundMoreYellow;
/// <summary>
/// Back pairs are kept separately for each page, so page one and page two each need their own
/// assignments.
/// </summary>
public GameObject debugBackgroundPageOneBackWhite;
public GameObject debugBackgroundPageOneBackYellow;

//SetupMenu FIELDS
//debugCPanelBackgroundPageTwoSelect is the currently selected item on the background menu part two
public int debugCPanelBackgroundPageTwoSelect;
/// <summary>
/// Page two repeats the page-one layout with four further categories, each again ten references
/// long.
/// </summary>
public GameObject debugStarClustersWhite;
public GameObject debugStarClustersYellow;
public GameObject debugStarClustersNoneWhite;
public GameObject debugStarClustersNoneYellow;
public GameObject debugStarClustersFewWhite;
public GameObject debugStarClustersFewYellow;
public GameObject debugStarClustersSomeWhite;
public GameObject debugStarClustersSomeYellow;
public GameObject debugStarClustersManyWhite;
public GameObject debugStarClustersManyYellow;
/// <summary>
/// Particles keep the same heading plus None/Few/Some/Many pattern.
/// </summary>
public GameObject debugParticlesWhite;
public GameObject debugParticlesYellow;
public GameObject debugParticlesNoneWhite;
public GameObject debugParticlesNoneYellow;
public GameObject debugParticlesFewWhite;
public GameObject debugParticlesFewYellow;
public GameObject debugParticlesSomeWhite;
public GameObject debugParticlesSomeYellow;
public GameObject debugParticlesManyWhite;
public GameObject debugParticlesManyYellow;
public GameObject debugBattlesWhite;
public GameObject debugBattlesYellow;
public GameObject debugBattlesNoneWhite;
public GameObject debugBattlesNoneYellow;
public GameObject debugBattlesFewWhite;
public GameObject debugBattlesFewYellow;
public GameObject debugBattlesSomeWhite;
public GameObject debugBattlesSomeYellow;
public GameObject debugBattlesManyWhite;
public GameObject debugBattlesManyYellow;
public GameObject debugGalaxiesWhite;
public GameObject debugGalaxiesYellow;
public GameObject debugGalaxiesNoneWhite;
public GameObject debugGalaxiesNoneYellow;
public GameObject debugGalaxiesFewWhite;
public GameObject debugGalaxiesFewYellow;
public GameObject debugGalaxiesSomeWhite;
public GameObject debugGalaxiesSomeYellow;
public GameObject debugGalaxiesManyWhite;
public GameObject debugGalaxiesManyYellow;
/// <summary>
/// The page-two Back pair ends the background section; the player section follows.
/// </summary>
public GameObject debugBackgroundPageTwoBackWhite;
public GameObject debugBackgroundPageTwoBackYellow;

//playerSetup FIELDS
// debugCPanelPlayerSelect tracks which player object is actively selected
public int debugCPanelPlayerSelect;
/// <summary>
/// Unlike the background pages, the player items mix White/Yellow pairs with single objects such as
/// meters and sprites.
/// </summary>
public GameObject debugPlayerListWhite;
public GameObject debugPlayerListYellow;
public GameObject debugPlayerNumberWhite;
public GameObject debugPlayerNumberYellow;
public GameObject debugHealthSwitchOnWhite;
public GameObject debugHealthSwitchOnYellow;
public GameObject debugHealthSwitchOffWhite;
public GameObject debugHealthSwitchOffYellow;
/// <summary>
/// A single object with no colour pair, sitting between the health switch pairs and the energy
/// switch pairs.
/// </summary>
public GameObject debugHealthMeter;
public GameObject debugEnergySwitchOnWhite;
public GameObject debugEnergySwitchOnYellow;
public GameObject debugEnergySwitchOffWhite;
public GameObject debugEnergySwitchOffYellow;
public GameObject debugEnergyMeter;
public GameObject debugPlayerShipWhite;
public GameObject debugPlayerShipYellow;
/// <summary>
/// Four sprite objects with no colour pairs; they follow the ship White/Yellow pair.
/// </summary>
public GameObject debugPlayerShipSpriteSmall;
public GameObject debugPlayerShipSpriteMega;
public GameObject debugPlayerShipSpriteCylo;
public GameObject debugPlayerShipSpriteMrSummer;
public GameObject debugPlayerMoreWhite;
public GameObject debugPlayerMoreYellow;
public GameObject debugPlayerBackWhite;
public GameObject debugPlayerBackYellow;

//playerSetup FIELDS
// debugCPanelPlayerPageTwoSelect tracks which item on player page two is actively selected
public int debugCPanelPlayerPageTwoSelect;
/// <summary>
/// Friendly fire has a heading pair and separate On and Off switch pairs, giving six references.
/// </summary>
public GameObject debugFriendlyFireWhite;
public GameObject debugFriendlyFireYellow;
public GameObject debugFriendlyFireSwitchOnWhite;
public GameObject debugFriendlyFireSwitchOnYellow;
public GameObject debugFriendlyFireSwitchOffWhite;
public GameObject debugFriendlyFireSwitchOffYellow;
public GameObject debugActivePlayerWhite;
public GameObject debugActivePlayerYellow;
/// <summary>
/// Four single objects with the suffixes One, Two, Thr and For, with no colour pairs.
/// </summary>
public GameObject debugActivePlayerOne;
public GameObject debugActivePlayerTwo;
public GameObject debugActivePlayerThr;
public GameObject debugActivePlayerFor;
public GameObject debugResetScoreWhite;
public GameObject debugResetScoreYellow;
public GameObject debugPlayerPageTwoBackWhite;
public GameObject debugPlayerPageTwoBackYellow;

//SetupSpawn FIELDS
//debugCPanelSpawnPageOneSelect is the currently selected item on the spawn menu
public int debugCPanelSpawnPageOneSelect;
/// <summary>
/// Spawn page one pairs the repeat switch with On/Off pairs, while the short and long items each
/// have one Count object.
/// </summary>
public GameObject debugRepeatWhite;
public GameObject debugRepeatYellow;
public GameObject debugRepeatSwitchOnWhite;
public GameObject debugRepeatSwitchOnYellow;
public GameObject debugRepeatSwitchOffWhite;
public GameObject debugRepeatSwitchOffYellow;
public GameObject debugShortWhite;
public GameObject debugShortYellow;
/// <summary>
/// A lone object beside the short pair, with no Yellow counterpart.
/// </summary>
public GameObject debugShortCount;
public GameObject debugLongWhite;
public GameObject debugLongYellow;
public GameObject debugLongCount;
public GameObject debugSpawnMoreWhite;
public GameObject debugSpawnMoreYellow;
public GameObject debugSpawnPageOneBackWhite;
public GameObject debugSpawnPageOneBackYellow;

//SetupSpawn FIELDS
//debugCPanelSpawnPageTwoSelect is the currently selected item on the spawn menu part two
public int debugCPanelSpawnPageTwoSelect;
/// <summary>
/// Each of X, Y and Level is a White/Yellow pair plus one Count object, three references per item.
/// </summary>
public GameObject debugSpawnXWhite;
public GameObject debugSpawnXYellow;
public GameObject debugSpawnXCount;
public GameObject debugSpawnYWhite;
public GameObject debugSpawnYYellow;
public GameObject debugSpawnYCount;
public GameObject debugLevelWhite;
public GameObject debugLevelYellow;
public GameObject debugLevelCount;
public GameObject debugEntityWhite;
public GameObject debugEntityYellow;
public GameObject debugSpawnPageTwoBackWhite;
public GameObject debugSpawnPageTwoBackYellow;

//SetupSpawnPageThr FIELDS
//debugCPanelSpawnPageThrSelect is the currently selected item on the spawn menu part three
public static int debugCPanelSpawnPageThrSelect;
/// <summary>
/// Type has two single objects besides its pair, the Entity and Speed references.
/// </summary>
public GameObject debugTypeWhite;
public GameObject debugTypeYellow;
public GameObject debugTypeEntity;
public GameObject debugTypeSpeed;
public GameObject debugHealthWhite;
public GameObject debugHealthYellow;
public GameObject debugHealthCount;
public GameObject debugDamageWhite;
public GameObject debugDamageYellow;
public GameObject debugDamageCount;
public GameObject debugDropsWhite;
public GameObject debugDropsYellow;
/// <summary>
/// Seven single drop objects follow the squares object, suffixed One to Sev.
/// </summary>
public GameObject debugDropsSquares;
public GameObject debugDropOne;
public GameObject debugDropTwo;
public GameObject debugDropThr;
public GameObject debugDropFor;
public GameObject debugDropFiv;
public GameObject debugDropSix;
public GameObject debugDropSev;
public GameObject debugScoreWhite;
public GameObject debugScoreYellow;
public GameObject debugScoreCount;
public GameObject debugSpawnPageThrBackWhite;
public GameObject debugSpawnPageThrBackYellow;

//SetupSpawnPageFor FIELDS
//debugCPanelSpawnPageForSelect is the currently selected item on the spawn menu part four
public int debugCPanelSpawnPageForSelect;

/// <summary>
/// Has no initializer, so it starts at 0 unless the Inspector sets another value.
/// </summary>
public float dcpTimer;

/// <summary>
/// The initializer values here are defaults only; once the component is serialized, values saved in
/// the Inspector take their place.
/// </summary>
public float listItemX = 1.9f;
/// <summary>
/// The six Y values fall by 0.4 each: 1.9, 1.5, 1.1, 0.7, 0.3, -0.1. The same step would give -0.5
/// for a seventh value.
/// </summary>
public float dbYOne = 1.9f;
public float dbYTwo = 1.5f;
public float dbYThr = 1.1f;
public float dbYFor = 0.7f;
public float dbYFiv = 0.3f;
/// <summary>
/// The only negative one of the six Y values.
/// </summary>
public float dbYSix = -0.1f;
/// <summary>
/// Equal to dbYFor (0.7), although the two fields are set separately.
/// </summary>
public float dbZ = 0.7f;
/// <summary>
/// Defaults to 0.15 and has the same float type as dcpTimer.
/// </summary>
public float dcptimeBetweenInputs = 0.15f;
}
