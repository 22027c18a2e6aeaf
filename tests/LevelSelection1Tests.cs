using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelSelection1Tests {

	static LevelSelection1 Open(int doneLevel, params string[] lines) {
		PlayerPrefs.DeleteAll ();
		PlayerPrefs.SetInt (doneLevel.ToString (), 1);
		PlayerPrefs.SetInt ("currentLevel", doneLevel);
		Program.LoadScene ();
		Program.Frame ("");
		foreach (string line in lines) {
			Program.Frame (line);
		}
		return Program.picker;
	}

	[Fact]
	public void OpensOnTheLevelAfterTheLastDoneNeverPast30() {
		LevelSelection1 picker = Open (4);
		Assert.Equal ("5 / 30", picker.levelNumberText.text);
		Assert.Equal ("Mission 5", picker.missionBrief.text);
		Assert.Equal ("30 / 30", Open (30).levelNumberText.text);
	}

	[Fact]
	public void ArrowsStepOnlyOntoUnlockedLevels() {
		Assert.Equal ("4 / 30", Open (4, "right", "left").levelNumberText.text);
	}

	[Fact]
	public void ProceedSavesTheLevelAndLoadsItsScene() {
		LevelSelection1 picker = Open (4, "proceed");
		Assert.Equal (5, PlayerPrefs.GetInt ("currentLevel"));
		Assert.Equal ("5", SceneManager.loadedScene);
		Assert.True (picker.loadingImage.activeSelf);
	}

	[Fact]
	public void BackLoadsTheMainMenu() {
		Open (4, "back");
		Assert.Equal ("MainMenu", SceneManager.loadedScene);
	}

	[Fact]
	public void KeyDForgetsAllProgress() {
		Assert.False (Open (4, "d", "").proceedButton.interactable);
	}
}
