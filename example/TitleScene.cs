/*
 * Builds a small title scene on the stub engine and drives it once from Main. The constructor
 * creates a UI-tagged canvas, an inactive menu, and a control object whose FSM starts in "title"
 * with one transition per game mode. It then adds providers, a Target asset, and the title, intro
 * and button objects. Main runs a frame, clicks both buttons, ends the intro in AirPistol mode,
 * logs the results and loads a level.
 */
using UnityEngine;
using UnityEngine.UI;

public class TitleScene {

	public GameObject menu;
	public PlayMakerFSM fsm;
	public titleElementMove title;
	public AnimToTextChange intro;
	public Button menuButton;
	public Button fireButton;

	public TitleScene()
	{
		new GameObject("Canvas").tag = "UI";
		menu = new GameObject("Menu");
		menu.SetActive(false);
		GameObject control = new GameObject("GameControl");
		fsm = control.AddComponent<PlayMakerFSM>();
		fsm.ActiveStateName = "title";
		// Keys are the state, a slash and the event, joined the same way SendEvent joins them.
		fsm.transitions["title/START_AIRGUN"] = "airgun";
		fsm.transitions["title/START_AIRPISTOL"] = "airpistol";
		fsm.transitions["title/START_SHOTGUN"] = "shotgun";
		// GameControl's Awake runs inside AddComponent and fetches the FSM, so the FSM must
		// already be attached.
		control.AddComponent<GameControl>();
		control.AddComponent<GameObjectProvider>().objects = new GameObject[] { menu };
		control.AddComponent<PrefabProvider>().prefabs = new GameObject[] { new GameObject("Bullet") };
		Resources.assets["Target"] = new GameObject("Target");
		title = new GameObject("Title").AddComponent<titleElementMove>();
		title.transform.localPosition = new Vector3(-490, 20, 0);
		intro = new GameObject("Intro").AddComponent<AnimToTextChange>();
		intro.textUI = intro.gameObject.AddComponent<Text>();
		menuButton = new GameObject("MenuButton").AddComponent<Button>();
		menuButton.gameObject.AddComponent<DCButtonToToggleObject>().toggleObjectName = "Menu";
		fireButton = new GameObject("FireButton").AddComponent<Button>();
		DCButtonToInstance fire = fireButton.gameObject.AddComponent<DCButtonToInstance>();
		// This matches the Bullet prefab's name, and "UI" matches the canvas tag.
		fire.prefabName = "Bullet";
		fire.parentTag = "UI";
	}

	static void Main()
	{
		TitleScene scene = new TitleScene();
		Engine.Frame(0.5f);
		scene.menuButton.onClick.Invoke();
		scene.fireButton.onClick.Invoke();
		scene.intro.ChangeText("READY");
		DataClass.Instance.gameData.selectedGameMode = DCGameMode.AirPistol;
		scene.intro.EndAnimation();
		Debug.Log("title x: " + scene.title.transform.localPosition.x + ", Menu shows: " + scene.menu.activeSelf
			+ ", bullet: " + GameObject.Find("Bullet(Clone)").name + ", state: " + scene.fsm.ActiveStateName);
		LevelManager.Load("AirPistol", () => Debug.Log("AirPistol loaded"));
		Engine.Frame(0.5f);
	}
}
