/*
 * Snaps every title, entry and label of the main menu back to a fixed home point in world space.
 * The groups are told apart by X: the top menu at 30, the colony screens at 60, their settings,
 * records and high-score list at 120, the colony background pages at 10, and the battle, options,
 * passcode, extras, build and mega screens at 180 through 360. Y and Z come from the class's
 * per-item fields, so moving a row means editing those fields rather than this method. Every White
 * and Yellow twin is put on exactly the same point, and so are the choice labels that belong to a
 * row. The value written never depends on an object's current position, so a call discards any
 * movement made since the last reset.
 */
using UnityEngine;

public partial class mainMenuScript : MonoBehaviour {

    /// <summary>
    /// Writes only transform.position, which is world space, so rotation, scale and active state
    /// are left as they are. Every assignment dereferences a field, so if any referenced object is
    /// missing the access throws and all later lines are skipped, leaving those objects wherever
    /// they were. The mega objects at the end are the most exposed to this.
    /// </summary>
    private void ResetAllTitles()
    {
        // The title and the colony, battle and options entries all share X = 30; only their Y and
        // Z fields keep them apart, so two equal Y fields would stack two entries on one point.
        mainMenuTitle.transform.position = new Vector3(30, titleY, titleZ);
        // The Yellow copy goes to the same point as its White twin, here (30, colonyY, colonyZ),
        // so the entry occupies one place whichever copy is drawn; when editing a pair, change
        // both lines alike.
        colonyWhite.transform.position = new Vector3(30, colonyY, colonyZ);
        colonyYellow.transform.position = new Vector3(30, colonyY, colonyZ);
        battleWhite.transform.position = new Vector3(30, battleY, battleZ);
        battleYellow.transform.position = new Vector3(30, battleY, battleZ);
        optionsWhite.transform.position = new Vector3(30, optionsY, optionsZ);
        optionsYellow.transform.position = new Vector3(30, optionsY, optionsZ);
        // The colony screen's title and entries sit at X = 60, thirty units to the right of the
        // top menu's X = 30.
        colonyTitle.transform.position = new Vector3(60, colonyTitleY, colonyTitleZ);
        colonyBeginWhite.transform.position = new Vector3(60, colonyBeginY, colonyBeginZ);
        colonyBeginYellow.transform.position = new Vector3(60, colonyBeginY, colonyBeginZ);
        colonyHighScoresWhite.transform.position = new Vector3(60, colonyHighScoresY, colonyHighScoresZ);
        colonyHighScoresYellow.transform.position = new Vector3(60, colonyHighScoresY, colonyHighScoresZ);
        colonySettingsWhite.transform.position = new Vector3(60, colonySettingsY, colonySettingsZ);
        colonySettingsYellow.transform.position = new Vector3(60, colonySettingsY, colonySettingsZ);
        // The Campaign and Warfare entries also use X = 60 and differ from the Begin, High Scores
        // and Settings entries only by their own Y and Z fields.
        colonyCampaignWhite.transform.position = new Vector3(60, colonyCampaignY, colonyCampaignZ);
        colonyCampaignYellow.transform.position = new Vector3(60, colonyCampaignY, colonyCampaignZ);
        colonyWarfareWhite.transform.position = new Vector3(60, colonyWarfareY, colonyWarfareZ);
        colonyWarfareYellow.transform.position = new Vector3(60, colonyWarfareY, colonyWarfareZ);
        // The high-score list is placed at X = 120, not with the colony entries at 60, so it
        // shares the column of the settings and records screens.
        highScoresList.transform.position = new Vector3(120, highScoresListY, highScoresListZ);
        // The campaign submenu reuses X = 60, the same X as the colony screen above, so its items
        // are kept apart from the colony items only by the colonyCampaign Y and Z fields.
        colonyCampaignTitle.transform.position = new Vector3(60, colonyCampaignTitleY, colonyCampaignTitleZ);
        colonyCampaignBeginWhite.transform.position = new Vector3(60, colonyCampaignBeginY, colonyCampaignBeginZ);
        colonyCampaignBeginYellow.transform.position = new Vector3(60, colonyCampaignBeginY, colonyCampaignBeginZ);
        colonyCampaignHighScoresWhite.transform.position = new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ);
        colonyCampaignHighScoresYellow.transform.position = new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ);
        // The Records twins take the High Scores fields, so both pairs land on (60,
        // colonyCampaignHighScoresY, colonyCampaignHighScoresZ): four objects on one point.
        colonyCampaignRecordsWhite.transform.position = new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ);
        colonyCampaignRecordsYellow.transform.position = new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ);
        colonyCampaignSettingsWhite.transform.position = new Vector3(60, colonyCampaignSettingsY, colonyCampaignSettingsZ);
        colonyCampaignSettingsYellow.transform.position = new Vector3(60, colonyCampaignSettingsY, colonyCampaignSettingsZ);
        // Uses settingsColonyTitleY and settingsColonyTitleZ, the same fields as the warfare
        // settings title and settingsColonyTitle further down, so all three end at (120,
        // settingsColonyTitleY, settingsColonyTitleZ).
        colonyCampaignSettingsTitle.transform.position = new Vector3(120, settingsColonyTitleY, settingsColonyTitleZ);
        colonyCampaignDifficultyWhite.transform.position = new Vector3(120, colonyCampaignDifficultyY, colonyCampaignDifficultyZ);
        colonyCampaignDifficultyYellow.transform.position = new Vector3(120, colonyCampaignDifficultyY, colonyCampaignDifficultyZ);
        // The Select twins take the Difficulty row's Y and Z, so the Difficulty label and its
        // selection label, four objects in all, share one point.
        colonyCampaignDifficultySelectWhite.transform.position = new Vector3(120, colonyCampaignDifficultyY, colonyCampaignDifficultyZ);
        colonyCampaignDifficultySelectYellow.transform.position = new Vector3(120, colonyCampaignDifficultyY, colonyCampaignDifficultyZ);
        colonyCampaignTeamfireWhite.transform.position = new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ);
        colonyCampaignTeamfireYellow.transform.position = new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ);
        // Both the On and the Off twins go onto the Teamfire row, so six objects share (120,
        // colonyCampaignTeamfireY, colonyCampaignTeamfireZ).
        colonyCampaignTeamfireSelectOnWhite.transform.position = new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ);
        colonyCampaignTeamfireSelectOnYellow.transform.position = new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ);
        colonyCampaignTeamfireSelectOffWhite.transform.position = new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ);
        colonyCampaignTeamfireSelectOffYellow.transform.position = new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ);
        // Drops follows the Teamfire pattern: the label twins plus the On and Off twins, six
        // objects, on the Drops row at X = 120.
        colonyCampaignDropsWhite.transform.position = new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ);
        colonyCampaignDropsYellow.transform.position = new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ);
        colonyCampaignDropsSelectOnWhite.transform.position = new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ);
        colonyCampaignDropsSelectOnYellow.transform.position = new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ);
        colonyCampaignDropsSelectOffWhite.transform.position = new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ);
        colonyCampaignDropsSelectOffYellow.transform.position = new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ);
        // The Background entry stays in the settings column at X = 120, while the background pages
        // it is paired with by name are placed at X = 10 further down.
        colonyCampaignBackgroundWhite.transform.position = new Vector3(120, colonyCampaignBackgroundY, colonyCampaignBackgroundZ);
        colonyCampaignBackgroundYellow.transform.position = new Vector3(120, colonyCampaignBackgroundY, colonyCampaignBackgroundZ);
        // The warfare block repeats the campaign block's layout with its own colonyWarfare fields,
        // so changing a campaign Y or Z does not move the matching warfare item.
        colonyWarfareTitle.transform.position = new Vector3(60, colonyWarfareTitleY, colonyWarfareTitleZ);
        colonyWarfareBeginWhite.transform.position = new Vector3(60, colonyWarfareBeginY, colonyWarfareBeginZ);
        colonyWarfareBeginYellow.transform.position = new Vector3(60, colonyWarfareBeginY, colonyWarfareBeginZ);
        colonyWarfareHighScoresWhite.transform.position = new Vector3(60, colonyWarfareHighScoresY, colonyWarfareHighScoresZ);
        colonyWarfareHighScoresYellow.transform.position = new Vector3(60, colonyWarfareHighScoresY, colonyWarfareHighScoresZ);
        // As in the campaign block, the Records twins reuse the High Scores Y and Z, putting four
        // objects on (60, colonyWarfareHighScoresY, colonyWarfareHighScoresZ).
        colonyWarfareRecordsWhite.transform.position = new Vector3(60, colonyWarfareHighScoresY, colonyWarfareHighScoresZ);
        colonyWarfareRecordsYellow.transform.position = new Vector3(60, colonyWarfareHighScoresY, colonyWarfareHighScoresZ);
        colonyWarfareSettingsWhite.transform.position = new Vector3(60, colonyWarfareSettingsY, colonyWarfareSettingsZ);
        colonyWarfareSettingsYellow.transform.position = new Vector3(60, colonyWarfareSettingsY, colonyWarfareSettingsZ);
        // Shares settingsColonyTitleY and settingsColonyTitleZ with the campaign settings title,
        // so both settings titles land on the same point at X = 120.
        colonyWarfareSettingsTitle.transform.position = new Vector3(120, settingsColonyTitleY, settingsColonyTitleZ);
        colonyWarfareDifficultyWhite.transform.position = new Vector3(120, colonyWarfareDifficultyY, colonyWarfareDifficultyZ);
        colonyWarfareDifficultyYellow.transform.position = new Vector3(120, colonyWarfareDifficultyY, colonyWarfareDifficultyZ);
        colonyWarfareDifficultySelectWhite.transform.position = new Vector3(120, colonyWarfareDifficultyY, colonyWarfareDifficultyZ);
        colonyWarfareDifficultySelectYellow.transform.position = new Vector3(120, colonyWarfareDifficultyY, colonyWarfareDifficultyZ);
        colonyWarfareTeamfireWhite.transform.position = new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ);
        colonyWarfareTeamfireYellow.transform.position = new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ);
        colonyWarfareTeamfireSelectOnWhite.transform.position = new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ);
        colonyWarfareTeamfireSelectOnYellow.transform.position = new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ);
        colonyWarfareTeamfireSelectOffWhite.transform.position = new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ);
        colonyWarfareTeamfireSelectOffYellow.transform.position = new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ);
        colonyWarfareDropsWhite.transform.position = new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ);
        colonyWarfareDropsYellow.transform.position = new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ);
        colonyWarfareDropsSelectOnWhite.transform.position = new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ);
        colonyWarfareDropsSelectOnYellow.transform.position = new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ);
        colonyWarfareDropsSelectOffWhite.transform.position = new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ);
        colonyWarfareDropsSelectOffYellow.transform.position = new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ);
        colonyWarfareBackgroundWhite.transform.position = new Vector3(120, colonyWarfareBackgroundY, colonyWarfareBackgroundZ);
        colonyWarfareBackgroundYellow.transform.position = new Vector3(120, colonyWarfareBackgroundY, colonyWarfareBackgroundZ);
        // The background pages sit at X = 10. Below the title every item uses the shared
        // colonyBackgroundZ and one of the rows colonyBackgroundYOne through colonyBackgroundYFiv
        // instead of its own fields.
        colonySettingsBackgroundTitle.transform.position = new Vector3(10, colonySettingsBackgroundTitleY, colonySettingsBackgroundTitleZ);
        // The Stars label and its None, Few, Some and Many twins, ten objects, all go to (10,
        // colonyBackgroundYOne, colonyBackgroundZ).
        colonyStarsWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarsYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarsNoneWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarsNoneYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarsFewWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarsFewYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarsSomeWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarsSomeYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarsManyWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarsManyYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        // The Planets label and its count twins take the second row, colonyBackgroundYTwo.
        colonyPlanetsWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyPlanetsYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyPlanetsNoneWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyPlanetsNoneYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyPlanetsFewWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyPlanetsFewYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyPlanetsSomeWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyPlanetsSomeYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyPlanetsManyWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyPlanetsManyYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        // Nebulae and its count twins take the third row, colonyBackgroundYThr.
        colonyNebulaeWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyNebulaeYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyNebulaeNoneWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyNebulaeNoneYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyNebulaeFewWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyNebulaeFewYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyNebulaeSomeWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyNebulaeSomeYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyNebulaeManyWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyNebulaeManyYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        // More takes the fourth row, colonyBackgroundYFor, which no other item uses.
        colonyBackgroundMoreWhite.transform.position = new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ);
        colonyBackgroundMoreYellow.transform.position = new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ);
        // The page-one Back twins take colonyBackgroundYFiv, the same point the page-two Back
        // twins get below.
        colonyBackgroundPageOneBackWhite.transform.position = new Vector3(10, colonyBackgroundYFiv, colonyBackgroundZ);
        colonyBackgroundPageOneBackYellow.transform.position = new Vector3(10, colonyBackgroundYFiv, colonyBackgroundZ);
        // The second page reuses the first page's rows: star clusters take colonyBackgroundYOne,
        // so they share (10, colonyBackgroundYOne, colonyBackgroundZ) with all ten stars objects,
        // twenty objects in all.
        colonyStarClustersWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarClustersYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarClustersNoneWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarClustersNoneYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarClustersFewWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarClustersFewYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarClustersSomeWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarClustersSomeYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarClustersManyWhite.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        colonyStarClustersManyYellow.transform.position = new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ);
        // Particles reuse colonyBackgroundYTwo, the Planets row, so twenty objects share that
        // point.
        colonyParticlesWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyParticlesYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyParticlesNoneWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyParticlesNoneYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyParticlesFewWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyParticlesFewYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyParticlesSomeWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyParticlesSomeYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyParticlesManyWhite.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        colonyParticlesManyYellow.transform.position = new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ);
        // Battles use colonyBackgroundYThr, the Nebulae row.
        colonyBattlesWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyBattlesYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyBattlesNoneWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyBattlesNoneYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyBattlesFewWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyBattlesFewYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyBattlesSomeWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyBattlesSomeYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyBattlesManyWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyBattlesManyYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        // Galaxies use colonyBackgroundYThr as well, so the nebulae, battles and galaxies groups,
        // thirty objects, all share one point.
        colonyGalaxiesWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyGalaxiesYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyGalaxiesNoneWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyGalaxiesNoneYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyGalaxiesFewWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyGalaxiesFewYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyGalaxiesSomeWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyGalaxiesSomeYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyGalaxiesManyWhite.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        colonyGalaxiesManyYellow.transform.position = new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ);
        // The page-two Back twins take colonyBackgroundYFiv, matching the page-one Back twins.
        colonyBackgroundPageTwoBackWhite.transform.position = new Vector3(10, colonyBackgroundYFiv, colonyBackgroundZ);
        colonyBackgroundPageTwoBackYellow.transform.position = new Vector3(10, colonyBackgroundYFiv, colonyBackgroundZ);
        // The high-scores title alone uses X = 90, halfway between the colony column at 60 and the
        // list at 120.
        highScoresTitle.transform.position = new Vector3(90, highScoresTitleY, highScoresTitleZ);
        // Sits on the same point as both colony settings titles above, since all three read
        // settingsColonyTitleY and settingsColonyTitleZ.
        settingsColonyTitle.transform.position = new Vector3(120, settingsColonyTitleY, settingsColonyTitleZ);
        // The records screen joins the X = 120 column alongside the settings screens and the
        // high-score list.
        colonyRecordsTitle.transform.position = new Vector3(120, colonyRecordsTitleY, colonyRecordsTitleZ);
        // Entity Scores and Statistics entry twins each get their own Y and Z fields within the
        // records column.
        colonyEntityScoresWhite.transform.position = new Vector3(120, colonyEntityScoresY, colonyEntityScoresZ);
        colonyEntityScoresYellow.transform.position = new Vector3(120, colonyEntityScoresY, colonyEntityScoresZ);
        colonyStatisticsWhite.transform.position = new Vector3(120, colonyStatisticsY, colonyStatisticsZ);
        colonyStatisticsYellow.transform.position = new Vector3(120, colonyStatisticsY, colonyStatisticsZ);
        // Takes Y from colonyEntityScoreTitleY but Z from colonyEntityTitleZ, so moving this title
        // needs both fields checked.
        colonyEntityTitle.transform.position = new Vector3(120, colonyEntityScoreTitleY, colonyEntityTitleZ);
        colonyEntityScore.transform.position = new Vector3(120, colonyEntityScoreY, colonyEntityScoreZ);
        // Takes Y from colonyStatisticsTitleY but Z from colonyStatisticsZ, the same depth as the
        // Statistics entry twins.
        colonyStatisticsTitle.transform.position = new Vector3(120, colonyStatisticsTitleY, colonyStatisticsZ);
        colonyStatisticsScores.transform.position = new Vector3(120, colonyStatisticsScoresY, colonyStatisticsScoresZ);
        // The ship sprite and the Qmark object share (120, colonyStatisticsShipY,
        // colonyStatisticsShipz); the Z field name ends in a lowercase z and must be written that
        // way.
        colonyStatisticsShipSprite.transform.position = new Vector3(120, colonyStatisticsShipY, colonyStatisticsShipz);
        colonyStatisticsQmark.transform.position = new Vector3(120, colonyStatisticsShipY, colonyStatisticsShipz);
        // The battle screen sits at X = 180: its title and the Arena, Conflict and Settings twins,
        // each on their own Y and Z fields.
        battleTitle.transform.position = new Vector3(180, battleTitleY, battleTitleZ);
        battleArenaWhite.transform.position = new Vector3(180, battleArenaY, battleArenaZ);
        battleArenaYellow.transform.position = new Vector3(180, battleArenaY, battleArenaZ);
        battleConflictWhite.transform.position = new Vector3(180, battleConflictY, battleConflictZ);
        battleConflictYellow.transform.position = new Vector3(180, battleConflictY, battleConflictZ);
        battleSettingsWhite.transform.position = new Vector3(180, battleSettingsY, battleSettingsZ);
        battleSettingsYellow.transform.position = new Vector3(180, battleSettingsY, battleSettingsZ);
        // The battle settings title is the only object at X = 210.
        settingsBattleTitle.transform.position = new Vector3(210, settingsBattleTitleY, settingsBattleTitleZ);
        // Options sit at X = 240: music, sound, passcode and extras, with each pair of count twins
        // on its own option's row.
        optionsTitle.transform.position = new Vector3(240, optionsTitleY, optionsTitleZ);
        optionsMusicWhite.transform.position = new Vector3(240, optionsMusicY, optionsMusicZ);
        optionsMusicYellow.transform.position = new Vector3(240, optionsMusicY, optionsMusicZ);
        optionsMusicCountWhite.transform.position = new Vector3(240, optionsMusicY, optionsMusicZ);
        optionsMusicCountYellow.transform.position = new Vector3(240, optionsMusicY, optionsMusicZ);
        optionsSoundWhite.transform.position = new Vector3(240, optionsSoundY, optionsSoundZ);
        optionsSoundYellow.transform.position = new Vector3(240, optionsSoundY, optionsSoundZ);
        optionsSoundCountWhite.transform.position = new Vector3(240, optionsSoundY, optionsSoundZ);
        optionsSoundCountYellow.transform.position = new Vector3(240, optionsSoundY, optionsSoundZ);
        // Passcode and Extra have no count twins, so each row holds just its White and Yellow
        // pair.
        optionsPasscodeWhite.transform.position = new Vector3(240, optionsPasscodeY, optionsPasscodeZ);
        optionsPasscodeYellow.transform.position = new Vector3(240, optionsPasscodeY, optionsPasscodeZ);
        optionsExtraWhite.transform.position = new Vector3(240, optionsExtraY, optionsExtraZ);
        optionsExtraYellow.transform.position = new Vector3(240, optionsExtraY, optionsExtraZ);
        // The passcode title is the only object at X = 270.
        passcodeTitle.transform.position = new Vector3(270, passcodeTitleY, passcodeTitleZ);
        // The extras screen sits at X = 300: its title and five entry pairs, Credits, Build, Mega,
        // Cylo and Debug, each on their own Y and Z fields.
        extraTitle.transform.position = new Vector3(300, extraTitleY, extraTitleZ);
        extraCreditsWhite.transform.position = new Vector3(300, extraCreditsY, extraCreditsZ);
        extraCreditsYellow.transform.position = new Vector3(300, extraCreditsY, extraCreditsZ);
        extraBuildWhite.transform.position = new Vector3(300, extraBuildY, extraBuildZ);
        extraBuildYellow.transform.position = new Vector3(300, extraBuildY, extraBuildZ);
        extraMegaWhite.transform.position = new Vector3(300, extraMegaY, extraMegaZ);
        extraMegaYellow.transform.position = new Vector3(300, extraMegaY, extraMegaZ);
        extraCyloWhite.transform.position = new Vector3(300, extraCyloY, extraCyloZ);
        extraCyloYellow.transform.position = new Vector3(300, extraCyloY, extraCyloZ);
        // Debug is the last of the five entry pairs at X = 300.
        extraDebugWhite.transform.position = new Vector3(300, extraDebugY, extraDebugZ);
        extraDebugYellow.transform.position = new Vector3(300, extraDebugY, extraDebugZ);
        // The build title is the only object at X = 330.
        buildTitle.transform.position = new Vector3(330, buildTitleY, buildTitleZ);
        // The mega title and megaModeMenuObject share X = 360 but read separate Y and Z fields.
        // They are positioned last, so a throw on any earlier line leaves them unmoved.
        megaTitle.transform.position = new Vector3(360, megaTitleY, megaTitleZ);
        megaModeMenuObject.transform.position = new Vector3(360, megaModeMenuY, megaModeMenuZ);
    }
}
