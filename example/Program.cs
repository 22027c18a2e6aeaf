// Plays Unity's part: builds the picker's scene and runs a frame for each line typed.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Drives one LevelSelection1 from text lines. LoadScene builds fresh UI objects and calls Start
/// through SendMessage; Frame records the line as the key pressed, calls the handler the line names
/// (the arrows and proceed only while their button is interactable), then calls Update. Main
/// rebuilds the scene on "open" and prints the counter, brief and loaded scene after each frame.
/// </summary>
public static class Program {

	public static LevelSelection1 picker;

	public static void LoadScene() {
		string[] missions = Enumerable.Range (1, 30).Select (number => "Mission " + number).ToArray ();
		picker = new LevelSelection1 { levelNumberText = new Text (), missionBrief = new Text (), missionDescription = new Text (), levelArrowLeft = new Button (), levelArrowRight = new Button (), proceedButton = new Button (), videoRewardButton = new Button (), loadingImage = new GameObject (), correspondingMissionHeading = missions, correspondingMissionDescription = missions };
		picker.SendMessage ("Start");
	}

	public static void Frame(string line) {
		Input.keyPressed = line;
		switch (line) {
			case "right" when picker.levelArrowRight.interactable: picker.OnLevelArrowRight (); break;
			case "left" when picker.levelArrowLeft.interactable: picker.OnLevelArrowLeft (); break;
			case "proceed" when picker.proceedButton.interactable: picker.OnProceed (); break;
			case "back": picker.OnBack (); break;
			case "video": picker.VideoReward (); break;
		}
		picker.SendMessage ("Update");
	}

	public static void Main() {
		LoadScene ();
		// The first pass uses an empty line, so one Update runs before any input is read.
		for (string line = ""; line != null; line = Console.ReadLine ()) {
			if (line == "open") {
				LoadScene ();
			}
			Frame (line);
			Console.WriteLine (picker.levelNumberText.text + " " + picker.missionBrief.text + " scene " + SceneManager.loadedScene);
		}
	}
}
