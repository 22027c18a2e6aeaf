/*
 * Checks the level picker through Program's scene and frame helpers. Each test clears saved prefs,
 * marks one level done and current, loads the scene and runs one empty frame. It then feeds key or
 * button lines and inspects the picker, the saved prefs or the loaded scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelSelection1Tests {

	static LevelSelection1 Open(int doneLevel, params string[] lines) {
		PlayerPrefs.DeleteAll ();
		PlayerPrefs.SetInt (doneLevel.ToString (), 1);
		PlayerPrefs.SetInt ("currentLevel", doneLevel);
		Program.LoadScene ();
		// This empty frame runs Update once with no key or button, as Main does before reading
		// input.
		Program.Frame ("");
		foreach (string line in lines) {
			Program.Frame (line);
		}
		return Program.picker;
	}

	[Fact]
	public void OpensAfterTheLastLevelDoneUpTo30() {
		Assert.Equal ("Mission 5", Open (4).missionBrief.text);
		Assert.Equal ("5 / 30", Program.picker.levelNumberText.text);
		Assert.Equal ("30 / 30", Open (30).levelNumberText.text);
	}

	[Fact]
	public void ArrowsStepOnlyOntoUnlockedLevels() {
		Assert.Equal ("4 / 30", Open (4, "right", "left").levelNumberText.text);
	}

	[Fact]
	public void ProceedSavesAndLoadsTheLevel() {
		Assert.True (Open (4, "proceed").loadingImage.activeSelf);
		Assert.Equal (5, PlayerPrefs.GetInt ("currentLevel"));
		Assert.Equal ("5", SceneManager.loadedScene);
	}

	[Fact]
	public void BackLoadsTheMainMenu() {
		Open (4, "back");
		Assert.Equal ("MainMenu", SceneManager.loadedScene);
	}

	[Fact]
	public void VideoUnlocksTheNextLevel() {
		Assert.Equal ("2 / 30", Open (0, "video", "right").levelNumberText.text);
	}

	[Fact]
	public void KeyDForgetsAllProgress() {
		Assert.False (Open (4, "d", "").proceedButton.interactable);
	}
}
