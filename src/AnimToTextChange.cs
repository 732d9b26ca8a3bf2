/*
 * Writes strings into a UI Text label and, at animation end, sends the state machine the selected
 * game mode's start event.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnimToTextChange : MonoBehaviour {

	public Text textUI;

	public AnimToTextChange()
	{

	}
	public void ChangeText(string str)
	{
		textUI.text = str;
	}

	public void EndAnimation()
	{
		// Modes other than these three send no event.
		switch(DataClass.Instance.gameData.selectedGameMode)
		{
			case DCGameMode.AirGun:
				GameControl.Instance.fsm.SendEvent("START_AIRGUN");
				break;
			case DCGameMode.AirPistol:
				GameControl.Instance.fsm.SendEvent("START_AIRPISTOL");
				break;
			case DCGameMode.ShotGun:
				GameControl.Instance.fsm.SendEvent("START_SHOTGUN");
				break;
		}
	}
}
