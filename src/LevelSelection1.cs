/*
 * Drives a 30-level selection screen that uses PlayerPrefs integer keys named by level number as
 * completion flags, with key "0" set in Start so level 1 opens. Start picks the first level to
 * show from "currentLevel". Update redraws the texts and button states every frame from those
 * flags. OnProceed stores the choice and loads the scene named by the number.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using LitJson;
using UnityEngine.Advertisements;

public class LevelSelection1 : MonoBehaviour {

	public int levelNumber = 1;
	public Text levelNumberText;
	public string[] correspondingMissionHeading;
	public string[] correspondingMissionDescription;
	public Text missionBrief;
	public Text missionDescription;
	public Button levelArrowLeft;
	public Button levelArrowRight;
	public Button proceedButton;
	public GameObject loadingImage;
	public Button videoRewardButton;
	private AudioSource aS;

	private void Start() {
		Time.timeScale = 1.0f;
		PlayerPrefs.SetInt ("0", 1);
		StartCoroutine (CheckLevelNumber ());
		aS = GetComponent<AudioSource> ();
	}

	IEnumerator CheckLevelNumber() {
		levelNumber = PlayerPrefs.GetInt ("currentLevel");
		// If the stored level's flag is set, show the next level instead; for example,
		// currentLevel 4 with key "4" set gives 5. The result is capped at 30.
		if (PlayerPrefs.GetInt (levelNumber.ToString ()) > 0) {
			levelNumber = PlayerPrefs.GetInt ("currentLevel") + 1;
		} else {
			levelNumber = PlayerPrefs.GetInt ("currentLevel");
		}
		if (levelNumber > 30) {
			levelNumber = 30;
		}
		yield return null;
	}
		
	void Update() {

		levelNumberText.text = levelNumber.ToString () + " / 30";
		// Both arrays are indexed by levelNumber - 1, so each needs at least 30 entries.
		missionBrief.text = correspondingMissionHeading [levelNumber - 1];
		missionDescription.text = correspondingMissionDescription [levelNumber - 1];

		if (PlayerPrefs.GetInt (levelNumber.ToString ()) > 0) {
			levelArrowRight.interactable = true;
		} else {
			levelArrowRight.interactable = false;
		}

		// A level is playable once the level before it is flagged; key "0" covers level 1.
		if (PlayerPrefs.GetInt ((levelNumber - 1).ToString ()) > 0) {
			proceedButton.interactable = true;
			levelArrowLeft.interactable = true;
		} else {
			proceedButton.interactable = false;
			levelArrowLeft.interactable = false;
		}

		if (Input.GetKeyDown ("d")) {
			PlayerPrefs.DeleteAll ();
		}

	}

	public void OnLevelArrowRight() {
		if (levelNumber != 30) {
			levelNumber += 1;
		}
		aS.Play ();
	}

	public void OnLevelArrowLeft() {
		if (levelNumber != 1) {
			levelNumber -= 1;
		}
		aS.Play ();
	}

	public void OnProceed() {
		PlayerPrefs.SetInt ("currentLevel", levelNumber);
		StartCoroutine (LoadAsynchronously (levelNumber.ToString()));
		aS.Play ();
	}

	public void OnBack() {
		SceneManager.LoadScene ("MainMenu");
		aS.Play ();
	}

	IEnumerator LoadAsynchronously(string sceneName) {
		yield return new WaitForSeconds (0.2f);
		SceneManager.LoadSceneAsync (sceneName);
		// The loading image is shown only after the 0.2 second wait and the load call.
		loadingImage.SetActive (true);
		yield return null;
	}

	public void VideoReward() {
		Advertisement.Show ("rewardedVideo", new ShowOptions { resultCallback = result => {
			if (result == ShowResult.Finished) {
				AdReward ();
			}
		} });
	}

	public void AdReward() {
		// Flags the shown level, which enables its right arrow and makes the next level playable.
		PlayerPrefs.SetInt (levelNumber.ToString (), 1);
	}
}
