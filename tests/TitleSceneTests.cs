/*
 * xUnit tests that each build a fresh TitleScene and check the title scroll, the intro, the menu
 * toggle, the fire button, debug logging and level loading. The stub's scene and coroutine lists
 * are static and are not reset between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class TitleSceneTests {

	[Fact]
	public void TitleScrollsLeftAndWraps()
	{
		TitleScene scene = new TitleScene();
		Engine.Frame(0.5f);
		// From -490, a 0.5 s frame leaves -495; the 1 s frame after it is expected to wrap x to
		// 1000 while y stays 20.
		Assert.Equal(-495f, scene.title.transform.localPosition.x);
		Engine.Frame(1f);
		Assert.Equal(1000f, scene.title.transform.localPosition.x);
		Assert.Equal(20f, scene.title.transform.localPosition.y);
	}

	[Fact]
	public void IntroShowsTextAndStartsSelectedMode()
	{
		TitleScene scene = new TitleScene();
		scene.intro.ChangeText("READY");
		Assert.Equal("READY", scene.intro.textUI.text);
		// 9 matches no enum member, so the state is expected to stay "title".
		DataClass.Instance.gameData.selectedGameMode = (DCGameMode)9;
		scene.intro.EndAnimation();
		Assert.Equal("title", scene.fsm.ActiveStateName);
		DataClass.Instance.gameData.selectedGameMode = DCGameMode.ShotGun;
		scene.intro.EndAnimation();
		Assert.Equal("shotgun", scene.fsm.ActiveStateName);
	}

	[Fact]
	public void MenuButtonFlipsEachTargetUnlessVSPlay()
	{
		TitleScene scene = new TitleScene();
		scene.menuButton.GetComponent<DCButtonToToggleObject>().toggelObject = scene.title.gameObject;
		scene.menuButton.onClick.Invoke();
		Assert.True(scene.menu.activeSelf);
		Assert.False(scene.title.gameObject.activeSelf);
		// With the FSM in another state and isVSPlay set, the click is expected to leave both
		// objects as they were.
		scene.fsm.ActiveStateName = "vs";
		DataClass.Instance.gameData.isVSPlay = true;
		scene.menuButton.onClick.Invoke();
		DataClass.Instance.gameData.isVSPlay = false;
		Assert.True(scene.menu.activeSelf);
		Assert.False(scene.title.gameObject.activeSelf);
	}

	[Fact]
	public void FireButtonInstancesPrefab()
	{
		TitleScene scene = new TitleScene();
		scene.fireButton.onClick.Invoke();
		Assert.Equal("Canvas", GameObject.Find("Bullet(Clone)").transform.parent.gameObject.name);
		DCButtonToInstance fire = scene.fireButton.GetComponent<DCButtonToInstance>();
		fire.loadResource = true;
		fire.prefabName = "Target";
		// An empty parentTag is expected to leave the clone without a parent.
		fire.parentTag = "";
		scene.fireButton.onClick.Invoke();
		Assert.Null(GameObject.Find("Target(Clone)").transform.parent);
	}

	[Fact]
	public void DebugLogWritesOnlyWhenAvailable()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		DCDebug.Log("hidden");
		DCDebug.isLogAvailable = true;
		DCDebug.Log("shown");
		DCDebug.isLogAvailable = false;
		Assert.Equal("shown" + Environment.NewLine, output.ToString());
	}

	[Fact]
	public void LevelManagerCallsBackOnNextFrame()
	{
		new TitleScene();
		bool loaded = false;
		LevelManager.Load("AirPistol", () => loaded = true);
		// The callback must not fire during Load; it is expected after one frame.
		Assert.False(loaded);
		Engine.Frame(0.5f);
		Assert.True(loaded);
	}
}
