/*
 * Checks three framework behaviours on real project components, each after an engine reset. A prop
 * root builds rows from a template it hides and destroys the old rows when info is applied again.
 * A pop-up opens and closes only once its animation frames run. GameTimeManager's Local_MS is set
 * by the server time and then advances with real time.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The UI framework's own rules through real panels of the project, and the server time.
[Collection("Engine")]
public class UiFrameworkTests
{
	[Fact]
	public void PropRootCreatesRowsFromTemplateAndClearsOldRows()
	{
		Engine.Reset();
		PlaneBattleEnterBattlePopUpWarriorPropRoot root = new GameObject("Root").AddComponent<PlaneBattleEnterBattlePopUpWarriorPropRoot>();

		root.ApplyInfo(new List<int>() { 1, 2, 3 });
		Assert.Equal(3, root.customPropList.Count);
		Assert.Equal(3, root.propRoot.transform.childCount);
		Assert.False(root.propTemplate.activeSelf);
		Assert.Same(root, root.customPropList[0].GetComponent<UICustomProp>().thePropRoot);

		List<GameObject> oldRows = new List<GameObject>(root.customPropList);
		root.ApplyInfo(new List<int>() { 7 });
		// Unity destroys objects at the end of a frame, so the old rows compare equal to null only
		// after this frame runs.
		Engine.Frame();
		Assert.Single(root.customPropList);
		Assert.Equal(1, root.propRoot.transform.childCount);
		Assert.DoesNotContain(root.customPropList[0], oldRows);
		Assert.True(oldRows[0] == null);
	}

	[Fact]
	public void PopUpClosesAfterItsAnimationThroughItsOverride()
	{
		Engine.Reset();
		MiningDescription popUp = new GameObject("MiningDescription").AddComponent<MiningDescription>();
		popUp.gameObject.SetActive(false);

		popUp.OpenBtnClick();
		Engine.Run(10);
		Assert.True(popUp.gameObject.activeSelf);
		Assert.Equal(Vector3.one, popUp.transform.localScale);

		popUp.OnCloseBtnClick();
		// Right after the close call the pop-up is still active; it hides only once its animation
		// frames have run.
		Assert.True(popUp.gameObject.activeSelf);
		Engine.Run(10);
		Assert.False(popUp.gameObject.activeSelf);
	}

	[Fact]
	public void GameTimeFollowsTheServerTime()
	{
		Engine.Reset();
		GameTimeManager.instance.UpdateS2C_RealTime(1500000000000L);
		float start = Time.realtimeSinceStartup;
		Assert.Equal(1500000000000L, GameTimeManager.instance.Local_MS);

		System.Threading.Thread.Sleep(200);
		Engine.Run(3);
		long elapsed = (long)((Time.realtimeSinceStartup - start) * 1000);
		// The 20 ms window allows for the gap between this clock read and Local_MS's own update
		// during the frames.
		Assert.InRange(GameTimeManager.instance.Local_MS, 1500000000000L + elapsed - 20, 1500000000000L + elapsed + 20);

		GameTimeManager.instance.UpdateS2C_RealTime(1600000000000L);
		Assert.Equal(1600000000000L, GameTimeManager.instance.Local_MS);
	}
}
