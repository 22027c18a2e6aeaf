// Plays Unity's part: builds the level picker's scene and runs a frame for each line typed.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program {

	public static LevelSelection1 picker;

	public static void LoadScene() {
		string[] missions = new string[30];
		for (int i = 0; i < 30; i++) {
			missions [i] = "Mission " + (i + 1);
		}
		picker = new LevelSelection1 { levelNumberText = new Text (), missionBrief = new Text (), missionDescription = new Text (), levelArrowLeft = new Button (), levelArrowRight = new Button (), proceedButton = new Button (), videoRewardButton = new Button (), loadingImage = new GameObject (), correspondingMissionHeading = missions, correspondingMissionDescription = missions };
		picker.SendMessage ("Start");
	}

	public static void Frame(string line) {
		Input.keyPressed = line;
		if (line == "right" && picker.levelArrowRight.interactable) {
			picker.OnLevelArrowRight ();
		} else if (line == "left" && picker.levelArrowLeft.interactable) {
			picker.OnLevelArrowLeft ();
		} else if (line == "proceed" && picker.proceedButton.interactable) {
			picker.OnProceed ();
		} else if (line == "back") {
			picker.OnBack ();
		} else if (line == "video") {
			picker.VideoReward ();
		}
		picker.SendMessage ("Update");
	}

	public static void Main() {
		LoadScene ();
		for (string line = ""; line != null; line = Console.ReadLine ()) {
			if (line == "open") {
				LoadScene ();
			}
			Frame (line);
			Console.WriteLine (picker.levelNumberText.text + " " + picker.missionBrief.text + " scene " + SceneManager.loadedScene);
		}
	}
}
