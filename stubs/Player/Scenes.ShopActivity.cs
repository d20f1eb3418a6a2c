// Stands in for what MainScene's shop, recharge and activity screens held in the editor (the store's card bags,
// the seven-day target, the age, the activity panel's detail panels): the arrays their scripts index, sized as
// the code implies, and the parts the editor placed on them that the placeholder rule cannot give.
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		static partial void BuildShopActivityParts(UIMain main)
		{
			// the store: its two card bags (the tutorial flips [0] and [1]), each a card whose front and back
			// faces are the two recruit HUDs, each with a one-draw and a ten-draw button
			ShopPanel shop = main.theShopPanel;
			shop.cardBagProps = ShopActivityParts<RetinueRecruitProp>(shop.shopRetinueRecruitRoot, "CardBag", 2);
			foreach (RetinueRecruitProp bag in shop.cardBagProps)
			{
				FrontAndBackChange card = bag.gameObject.AddComponent<FrontAndBackChange>();
				bag.retinueRecruitHUD = new RetinueRecruitHUD[] { card.frontRoot.AddComponent<RetinueRecruitHUD>(), card.backRoot.AddComponent<RetinueRecruitHUD>() };
				foreach (RetinueRecruitHUD hud in bag.retinueRecruitHUD)
				{
					hud.drawCardClick = ShopActivityParts<DrawCardRewardClick>(hud.gameObject, "DrawCardBtn", 2);
					foreach (DrawCardRewardClick draw in hud.drawCardClick)
						draw.gameObject.AddComponent<BoxCollider>();
				}
			}
			ShopRewardRoot rewards = shop.shopRewardRoot;
			rewards.shopRewardItems = ShopActivityDrawRewards(rewards.rewardRoot);
			rewards.gameObject.SetActive(false);

			// the seven-day target: a toggle and alert mark a day (seven), an alert mark a tab (three target lists and the store), the target tabs' names
			SevenDayTargetPanel seven = main.theSevenDayTargetPanel;
			seven.seveneAlertMarks = ShopActivityParts<SingleAlertMark>(seven.gameObject, "DayAlertMark", 7);
			seven.fourAlertMarks = ShopActivityParts<SingleAlertMark>(seven.gameObject, "TabAlertMark", 4);
			seven.tabNameLabelArray = ShopActivityParts<UILabel>(seven.gameObject, "TabNameLabel", 3);
			seven.bcOnSevenToggle = ShopActivityParts<BoxCollider>(seven.gameObject, "DayToggle", 7);
			seven.bcOnSevenToggleToPopNotOpen = ShopActivityParts<BoxCollider>(seven.gameObject, "DayToggleNotOpen", 7);

			// the age: an alert mark a tab (epic, personal, server targets and the description)
			AgePanel age = main.theAgePanel;
			age.fourAlertMarks = ShopActivityParts<SingleAlertMark>(age.gameObject, "TabAlertMark", 4);
			// and its tabs' toggles, which switch the panel's state
			ShopActivityParts<AgePanelToggleRoot>(age.gameObject, "ToggleRoot", 1);

			// the exchange's line: the goods it gives and the (up to two) goods it takes, with the count held of each taken
			TimeLimitExchangeItemProp exchange = main.theActivityPanel.theTimeLimitExchangeActivity.thePropRoot.propTemplate.AddComponent<TimeLimitExchangeItemProp>();
			exchange.rewardGeneralItems = ShopActivityParts<GeneralItem>(exchange.gameObject, "ExchangeItem", 3);
			exchange.exchangeItemCountLabel = ShopActivityParts<TimeLimitExchangeActivityExchangeItemCount>(exchange.gameObject, "ExchangeItemCount", 2);

			// the awesome hero's draw rewards, as the store's
			TimeLimitAwesomeHeroDrawCardRewardRoot heroRewards = main.theActivityPanel.theTimeLimitAwesomeHeroActivity.theDrawCardRewardRoot;
			heroRewards.shopRewardItems = ShopActivityDrawRewards(heroRewards.rewardRoot);
			heroRewards.gameObject.SetActive(false);

			// the wheel of fortune: its six slots (sixty degrees each)
			WheelofFortuneActivity wheel = main.theActivityPanel.theWheelOfFortuneActivity;
			wheel.theGeneralItems = ShopActivityParts<GeneralItem>(wheel.gameObject, "WheelSlot", 6);

			// the lottery's six boxes (its take-all opens six), each knowing its slot (1 to 6)
			TimeLimitLotteryActivity lottery = main.theActivityPanel.theTimeLimitLotteryActivity;
			lottery.singleBoxes = ShopActivityParts<TimeLimitLotteryActivitySingleBox>(lottery.gameObject, "Box", 6);
			for (int i = 0; i < 6; i++)
				lottery.singleBoxes[i].boxSlot = i + 1;

			// the mystery cube and the new cube: their seven digits (the number drawn)
			MysteryCubeActivityPanel mystery = main.theActivityPanel.theMysteryCubeActivityPanel;
			mystery.cubeDigitLabels = ShopActivityParts<UILabel>(mystery.gameObject, "DigitLabel", 7);
			mystery.cubeDigitsKai = ShopActivityCubeDigits(mystery.gameObject);
			NewCubeActivityPanel cube = main.theActivityPanel.theNewCubeActivity;
			cube.cubeDigitLabels = ShopActivityParts<UILabel>(cube.gameObject, "DigitLabel", 7);
			cube.cubeDigitsKai = ShopActivityCubeDigits(cube.gameObject);
		}

		// A draw's rewards: [0] shows a single draw, [1..10] a ten-draw; each flies in by its animation.
		static ShopRewardItem[] ShopActivityDrawRewards(GameObject root)
		{
			ShopRewardItem[] items = ShopActivityParts<ShopRewardItem>(root, "ShopRewardItem", 11);
			foreach (ShopRewardItem item in items)
				item.gameObject.AddComponent<Animation>();
			return items;
		}

		// A cube's seven digits, each spinning in a scroll column of its own over its ten numbers.
		static MysteryCubeSingleDigitKai[] ShopActivityCubeDigits(GameObject panel)
		{
			MysteryCubeSingleDigitKai[] digits = new MysteryCubeSingleDigitKai[7];
			for (int i = 0; i < 7; i++)
			{
				GameObject column = ShopActivityParts<UIPanel>(panel, "DigitColumn" + i, 1)[0].gameObject;
				digits[i] = ShopActivityParts<MysteryCubeSingleDigitKai>(column, "Digit", 1)[0];
				digits[i].digits = ShopActivityParts<UICenterOnClick>(digits[i].gameObject, "Number", 10);
			}
			return digits;
		}

		// The shop's and the activities' screens are all MainScene's (UIMain's fields): no prefab of theirs needs more.
		static partial void BuildShopActivityPrefab(string path, GameObject prefab)
		{
		}

		// count children of parent named name0.., each carrying T: the elements of an inspector array.
		static T[] ShopActivityParts<T>(GameObject parent, string name, int count) where T : Component
		{
			T[] parts = new T[count];
			for (int i = 0; i < count; i++)
			{
				GameObject go = new GameObject(name + i);
				go.transform.parent = parent.transform;
				parts[i] = go.AddComponent<T>();
			}
			return parts;
		}
	}
}
