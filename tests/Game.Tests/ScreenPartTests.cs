using UnityEngine;
using Xunit;

// Screen parts written for the missing screens (second half): their own rules.
[Collection("Engine")]
public class ScreenPartTests
{
	[Fact]
	public void GetItemEffectFliesToItsTargetThenDestroysItself()
	{
		Engine.Reset();
		GameObject go = new GameObject("GetItemEffect");
		SelfUpdating2DEffect effect = go.AddComponent<SelfUpdating2DEffect>();
		effect.Start(new Vector3(0, 0, 0), new Vector3(300, 150, 0), 1.0f);

		Engine.Run(15);
		Assert.True(go.transform.localPosition.x > 0 && go.transform.localPosition.x < 300);
		Assert.True(go != null);

		Engine.Run(20);
		Assert.True(go == null);
	}

	[Fact]
	public void RefreshedDeityShowsEachAttributeAgainstTheOldOne()
	{
		Engine.Reset();
		RetinueDetailSingleDeityProp prop = new GameObject("NewDeity").AddComponent<RetinueDetailSingleDeityProp>();
		C_GodHoodInfo oldInfo = new C_GodHoodInfo();
		oldInfo.HP = 100;
		oldInfo.ATK = 50;
		oldInfo.recover = 10;
		C_GodHoodInfo newInfo = new C_GodHoodInfo();
		newInfo.quality = 3;
		newInfo.HP = 120;
		newInfo.ATK = 40;
		newInfo.recover = 10;

		prop.ApplyInfo(newInfo, oldInfo);
		Assert.EndsWith("+[00FF00]120", prop.hpLabel.text);
		Assert.EndsWith("+[FF0000]40", prop.atkLabel.text);
		Assert.EndsWith("+10", prop.recoverLabel.text);
		Assert.Equal("DeityBack_3", prop.deityBack.spriteName);
		Assert.Same(newInfo, prop.GetRecentShowingGodHoodInfo());

		prop.ApplyInfo(oldInfo);
		Assert.EndsWith("+100", prop.hpLabel.text);
		Assert.Same(oldInfo, prop.GetRecentShowingGodHoodInfo());
	}
}
