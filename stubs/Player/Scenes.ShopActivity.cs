// Stands in for what MainScene's shop, recharge and activity screens held in the editor (the store's card bags,
// the recharge screen's month cards, the seven-day target, the age, the activity panel's detail panels): the
// arrays their scripts index, sized as the code implies, and the parts the editor placed on them that the
// placeholder rule cannot give.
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
			shop.cardBagProps = Parts<RetinueRecruitProp>(shop.shopRetinueRecruitRoot.transform, "CardBag", 2);
			foreach (RetinueRecruitProp bag in shop.cardBagProps)
			{
				FrontAndBackChange card = bag.gameObject.AddComponent<FrontAndBackChange>();
				bag.retinueRecruitHUD = new RetinueRecruitHUD[] { card.frontRoot.AddComponent<RetinueRecruitHUD>(), card.backRoot.AddComponent<RetinueRecruitHUD>() };
				foreach (RetinueRecruitHUD hud in bag.retinueRecruitHUD)
				{
					hud.drawCardClick = Parts<DrawCardRewardClick>(hud, "DrawCardBtn", 2);
					foreach (DrawCardRewardClick draw in hud.drawCardClick)
						draw.gameObject.AddComponent<BoxCollider>();
				}
			}
			ShopRewardRoot rewards = shop.shopRewardRoot;
			rewards.shopRewardItems = Parts<ShopRewardItem>(rewards.rewardRoot.transform, "ShopRewardItem", 11);	// [0] a single draw's, [1..10] a ten-draw's
			rewards.gameObject.SetActive(false);

			// the recharge screen's three month cards: each one's last day hidden until the server says it is held
			RechargeVIPItemRoot recharge = main.theRechargePanel.theRechargeVIPItemRoot;
			foreach (RechargeVIPItemProp card in new RechargeVIPItemProp[] { recharge.theMonthCardInfo, recharge.theLuxuryMonthCardInfo, recharge.theLifeLongMonthCardInfo })
				card.effctLabel.gameObject.SetActive(false);

			// the seven-day target: a toggle and alert mark a day (seven), an alert mark a tab (three target lists and the store), the target tabs' names
			SevenDayTargetPanel seven = main.theSevenDayTargetPanel;
			seven.seveneAlertMarks = Parts<SingleAlertMark>(seven, "DayAlertMark", 7);
			seven.fourAlertMarks = Parts<SingleAlertMark>(seven, "TabAlertMark", 4);
			seven.tabNameLabelArray = Parts<UILabel>(seven, "TabNameLabel", 3);
			seven.bcOnSevenToggle = Parts<BoxCollider>(seven, "DayToggle", 7);
			seven.bcOnSevenToggleToPopNotOpen = Parts<BoxCollider>(seven, "DayToggleNotOpen", 7);

			// the age: an alert mark a tab (epic, personal, server targets and the description)
			AgePanel age = main.theAgePanel;
			age.fourAlertMarks = Parts<SingleAlertMark>(age, "TabAlertMark", 4);
			// and its tabs' toggles, which switch the panel's state
			Parts<AgePanelToggleRoot>(age, "ToggleRoot", 1);

			// the exchange's line: the goods it gives and the (up to two) goods it takes, with the count held of each taken
			TimeLimitExchangeItemProp exchange = main.theActivityPanel.theTimeLimitExchangeActivity.thePropRoot.propTemplate.AddComponent<TimeLimitExchangeItemProp>();
			exchange.rewardGeneralItems = Parts<GeneralItem>(exchange, "ExchangeItem", 3);
			exchange.exchangeItemCountLabel = Parts<TimeLimitExchangeActivityExchangeItemCount>(exchange, "ExchangeItemCount", 2);

			// the awesome hero's draw rewards, as the store's
			TimeLimitAwesomeHeroDrawCardRewardRoot heroRewards = main.theActivityPanel.theTimeLimitAwesomeHeroActivity.theDrawCardRewardRoot;
			heroRewards.shopRewardItems = Parts<ShopRewardItem>(heroRewards.rewardRoot.transform, "ShopRewardItem", 11);
			heroRewards.gameObject.SetActive(false);

			// the wheel of fortune: its six slots (sixty degrees each)
			WheelofFortuneActivity wheel = main.theActivityPanel.theWheelOfFortuneActivity;
			wheel.theGeneralItems = Parts<GeneralItem>(wheel, "WheelSlot", 6);

			// the lottery's six boxes (its take-all opens six), each knowing its slot (1 to 6)
			TimeLimitLotteryActivity lottery = main.theActivityPanel.theTimeLimitLotteryActivity;
			lottery.singleBoxes = Parts<TimeLimitLotteryActivitySingleBox>(lottery, "Box", 6);
			for (int i = 0; i < 6; i++)
				lottery.singleBoxes[i].boxSlot = i + 1;

			// the mystery cube and the new cube: their seven digits (the number drawn)
			MysteryCubeActivityPanel mystery = main.theActivityPanel.theMysteryCubeActivityPanel;
			mystery.cubeDigitLabels = Parts<UILabel>(mystery, "DigitLabel", 7);
			mystery.cubeDigitsKai = ShopActivityCubeDigits(mystery.gameObject);
			NewCubeActivityPanel cube = main.theActivityPanel.theNewCubeActivity;
			cube.cubeDigitLabels = Parts<UILabel>(cube, "DigitLabel", 7);
			cube.cubeDigitsKai = ShopActivityCubeDigits(cube.gameObject);
		}

		// A cube's seven digits, each spinning in a scroll column of its own over its ten numbers.
		static MysteryCubeSingleDigitKai[] ShopActivityCubeDigits(GameObject panel)
		{
			MysteryCubeSingleDigitKai[] digits = new MysteryCubeSingleDigitKai[7];
			for (int i = 0; i < 7; i++)
			{
				GameObject column = Parts<UIPanel>(panel.transform, "DigitColumn" + i, 1)[0].gameObject;
				digits[i] = Parts<MysteryCubeSingleDigitKai>(column.transform, "Digit", 1)[0];
				digits[i].digits = Parts<UICenterOnClick>(digits[i], "Number", 10);
			}
			return digits;
		}

		// The shop's and the activities' screens are all MainScene's (UIMain's fields): no prefab of theirs needs more.
		static partial void BuildShopActivityPrefab(string path, GameObject prefab)
		{
		}
	}
}
