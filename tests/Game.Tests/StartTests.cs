using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The start, through the host's scene 0, and the records kept across a restart.</summary>
public class StartTests : GameTest
{
	static GameObject Named(string name) => Engine.SceneObjects().FirstOrDefault(g => g.name == name);

	[Fact]
	public void SceneZeroShowsTheMainMenu()
	{
		Engine.SceneBuilder = Scenes.Build;
		Engine.LoadScene(0);
		Frames(5);

		AssertNoScriptErrors();
		Assert.Equal(1, mainMenuScript.menuDisplayPublic);
		// The main page's items stand in view at x 0; the other pages stay parked in their columns.
		Assert.Equal(0f, Named("gameTitle(Clone)").transform.position.x);
		Assert.True(Named("colony(Y)(Clone)").transform.position.x < 1f);
		Assert.True(Named("optionsTitle(Clone)").transform.position.x > 100f);
		Assert.Equal(17, Engine.SceneObjects().Count(g => g.name == "backgroundStarFew(Clone)"));
	}

	[Fact]
	public void HighScoresSavedInOneRunShowAfterARestart()
	{
		Engine.SceneBuilder = Scenes.Build;
		Engine.LoadScene(0);
		Frames(2);
		ScoreCount scores = Object.FindObjectOfType<ScoreCount>();
		scores.highScoreList.list_highScore_Campaign_1st = 4321;
		scores.highScoreList.list_highScore_Warfare_4th = 12;
		Object.FindObjectOfType<SaveLoad>().SaveRecords();

		// A new run: the statics start over and scene 0 loads the saved records.
		Engine.Reset();
		ResetStatics();
		Engine.LoadScene(0);
		Frames(2);

		Assert.Equal(4321, ScoreCount.colonyCampaignHighScoreOne);
		Assert.Equal(12, ScoreCount.colonyWarfareHighScoreFor);
		AssertNoScriptErrors();
	}
}
