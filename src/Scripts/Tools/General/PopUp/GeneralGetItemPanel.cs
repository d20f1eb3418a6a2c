/*
 * Shows gained items as one icon or as a list. The reward-item overloads convert to C_Item and
 * reuse those paths. Closing plays the base shrink animation; when it ends, the panel hides and
 * runs the registered action.
 */
using System;
using System.Collections.Generic;

// 获得道具的弹出面板: 单个道具或一列道具, 关闭后执行登记的动作
public class GeneralGetItemPanel : UIBasePopUpPanel {

	public GeneralItem theGeneralItem;	// 单个道具版本
	public GeneralItemPropRoot theGeneralItemPropRoot;	// 道具列表版本

	private Action onCloseAction;

	public void PopUp(C_Item inputItem)
	{
		gameObject.SetActive(true);
		theGeneralItem.ApplyInfo(inputItem);
		PlayPopUpAnimation();
	}

	public void PopUp(List<C_Item> inputItemList)
	{
		gameObject.SetActive(true);
		theGeneralItemPropRoot.ApplyInfo(inputItemList);
		PlayPopUpAnimation();
	}

	public void PopUp(C_RewardItem inputItem)
	{
		PopUp(inputItem.GetCItemVersion());
	}

	public void PopUp(List<C_RewardItem> inputItemList)
	{
		PopUp(inputItemList.ConvertAll(item => item.GetCItemVersion()));
	}

	public void RegisterOnCloseAction(Action inputAction)
	{
		onCloseAction = inputAction;
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
		Action action = onCloseAction;
		// Cleared before the call, so the action runs once and may register a fresh one for the
		// next opening.
		onCloseAction = null;
		if (action != null)
		{
			action();
		}
	}
}
