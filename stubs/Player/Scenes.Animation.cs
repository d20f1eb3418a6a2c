// Stands in for the animation clips that MainScene's parts and the prefabs held (clips, like prefabs, are not
// written as files): each part whose script waits for a clip's event gets an Animation with its clip, and the
// clip the events (method names sent to the object at their times) that those scripts receive.
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		static partial void BuildAnimationParts(UIMain main)
		{
			// the floating lines: the next line may start part way through, the line goes at its end
			FloatingLineClip(main.theAttributeChangeManager.propTemplate);

			// a relic's attribute labels (6: its main attribute and five secondary ones), each growing to its new value
			RelicDetailPopUp relic = main.theRelicDetailPopUp;
			relic.attributeAnimationManagers = new NumGrowAnimationManager[6];
			for (int i = 0; i < relic.attributeAnimationManagers.Length; i++)
			{
				GameObject label = Child(relic.gameObject);
				label.name = "Attribute" + i;
				relic.attributeAnimationManagers[i] = label.AddComponent<NumGrowAnimationManager>();
				Clip(label, "NumGrowAnimation", 0.5f, "ChangeLabel", 0.25f, "OnAnimationFinished", 0.5f);
			}

			// a hero's rank raise: its confirm button waits for the end of the clip
			Clip(main.theRankRaisePanel.gameObject, "RankRaiseAnimation", 1f, "OnAnimationFinished", 1f);

			// the draws' reward slots fly in one after the other; each tells its root at the end of its flight
			ShopRewardRoot shop = main.theShopPanel.shopRewardRoot;
			RewardSlots(shop.shopRewardItems);
			TimeLimitAwesomeHeroDrawCardRewardRoot heroDraw = main.theActivityPanel.theTimeLimitAwesomeHeroActivity.theDrawCardRewardRoot;
			RewardSlots(heroDraw.shopRewardItems);

			// the black marketeer's hammers: the blow lands at the end of the swing
			foreach (BlackMarketeerRewardItemProp pot in main.theBlackMarketeerPanel.theRewardPropRoot.blackMarketeerRewardItemPropList)
				Clip(pot.hammerSprite.gameObject, "HammerHit", 0.5f, "EndAnimationEvent", 0.5f);
		}

		static partial void BuildAnimationPrefab(string path, GameObject prefab)
		{
			if (path == "UIPrefab/UI/UIBattle")
			{
				// the battle's own floating lines
				BattleManager battle = prefab.GetComponent<BattleManager>();
				FloatingLineClip(battle.theAttributeChangeManager.propTemplate);
				// the battle result: its rewards show at the end of the first clip, it closes at the end of the second
				BattleResultPanel result = battle.theBattleResultPanel;
				Clip(result.gameObject, "BattleResultAnimation", 1.5f, "OnAnimationFinished", 1.5f);
				result.secondPartAnimation.gameObject.AddComponent<BattleResultPanelSecondAnimationReceiver>();
				Clip(result.secondPartAnimation.gameObject, "BattleResultSecondAnimation", 1f, "OnAnimationFinished", 1f);
			}
			if (path == "UIPrefab/UI/UI_PVP")
			{
				// the peak arena's result: its rewards show at the end of its clip ("Called by Video")
				PeakBattleResultPanel result = prefab.GetComponent<PVPBattleManager>().peakBattleResultPanel;
				Clip(result.gameObject, "PeakBattleResultAnimation", 1.5f, "OnAnimationFinished", 1.5f);
			}
		}

		static void FloatingLineClip(GameObject template)
		{
			Clip(template, "AttributeChangeAnimation", 1.5f, "OnNextLine", 0.5f, "OnAnimationFinished", 1.5f);
		}

		// The reward slots (Scenes.ShopActivity.cs) with their clips and the receiver of their end.
		static void RewardSlots(ShopRewardItem[] items)
		{
			foreach (ShopRewardItem item in items)
			{
				item.gameObject.AddComponent<ShopRewardItemAnimationFinished>();
				Clip(item.gameObject, "ShopRewardItemFly", 1f, "OnAnimationFinished", 1f);
			}
		}

		// Gives go an Animation holding one clip of the given length whose events are (method name, time) pairs.
		static void Clip(GameObject go, string name, float length, params object[] events)
		{
			AnimationClip clip = new AnimationClip();
			clip.name = name;
			clip.length = length;
			for (int i = 0; i < events.Length; i += 2)
				clip.AddEvent(new AnimationEvent { functionName = (string)events[i], time = (float)events[i + 1] });
			Animation animation = go.GetComponent<Animation>();
			if (animation == null)
				animation = go.AddComponent<Animation>();
			animation.clip = clip;
		}
	}
}
