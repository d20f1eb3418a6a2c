using UnityEngine;
using System.Collections.Generic;

// 一行飘字: 文字, 道具或触发技能
public class AttributeChangeSingleLine
{
	public string showingString;
	public string overRideString;
	public C_Item itemCache;
	public BattleManagerTriggerSkillManager.TriggerSkillInfo triggerSkillInfoCache;
	public GameObject parentRoot;	// 为null时飘在管理器的propRoot下

	public AttributeChangeSingleLine(string inputString, GameObject inputParentRoot)
	{
		showingString = inputString;
		parentRoot = inputParentRoot;
	}
}

// 属性变化飘字: 各处把要显示的行放进队列, 场景中的管理器每帧(ExternalUpdate)逐行显示
public class AttributeChangeManager : MonoBehaviour
{
	public static Queue<AttributeChangeSingleLine> attributeChangeSingleLineQueue = new Queue<AttributeChangeSingleLine>();

	public GameObject propTemplate;	// 带AttributeChangeSingleProp的模板
	public GameObject propRoot;

	private List<AttributeChangeSingleProp> showingPropList = new List<AttributeChangeSingleProp>();
	private bool waitingForNextLine;

	// 上次记下的玩家数值
	private static double landMarkGold;
	private static int landMarkDiamond;
	private static BigDecimal landMarkBattlePower;

	public static void SetLandMarkWithOutTriggerAnimation(C_PlayerInfo inputPlayerInfo)
	{
		landMarkGold = inputPlayerInfo.Gold;
		landMarkDiamond = inputPlayerInfo.Diamond;
		landMarkBattlePower = inputPlayerInfo.playerBattleInfo.battlePower;
	}

	// 与上次记下的数值比较, 变化的部分飘字显示
	public static void SetLandMark(C_PlayerInfo inputPlayerInfo)
	{
		if (inputPlayerInfo.Gold != landMarkGold)
		{
			PopUpItems(new List<C_Item>() { NewItem(10, inputPlayerInfo.Gold - landMarkGold) });
		}
		if (inputPlayerInfo.Diamond != landMarkDiamond)
		{
			PopUpItems(new List<C_Item>() { NewItem(12, inputPlayerInfo.Diamond - landMarkDiamond) });
		}
		BigDecimal battlePowerChange = inputPlayerInfo.playerBattleInfo.battlePower - landMarkBattlePower;
		if (battlePowerChange != BigDecimal.Zero)
		{
			PopUpStringLabel("战斗力 " + (battlePowerChange > 0 ? "+" : "-") + HelperTools.TranslateBigDecimalToGString(battlePowerChange > 0 ? battlePowerChange : -battlePowerChange));
		}
		SetLandMarkWithOutTriggerAnimation(inputPlayerInfo);
	}

	private static C_Item NewItem(int itemID, double num)
	{
		C_Item item = new C_Item();
		item.ItemID = itemID;
		item.type = itemID;
		item.Num = num;
		return item;
	}

	public static void PopUpStringLabel(string inputString, GameObject inputParentRoot = null)
	{
		attributeChangeSingleLineQueue.Enqueue(new AttributeChangeSingleLine(inputString, inputParentRoot));
	}

	public static void PopUpStringLabel(List<string> inputStringList, GameObject inputParentRoot)
	{
		for (int i = 0; i < inputStringList.Count; i++)
		{
			PopUpStringLabel(inputStringList[i], inputParentRoot);
		}
	}

	public static void PopUpItems(List<C_Item> inputItemList)
	{
		for (int i = 0; i < inputItemList.Count; i++)
		{
			PopUpItemWithOverrideString(inputItemList[i], null, null);
		}
	}

	public static void PopUpItemWithOverrideString(C_Item inputItem, string inputOverrideString, GameObject inputParentRoot)
	{
		AttributeChangeSingleLine line = new AttributeChangeSingleLine(null, inputParentRoot);
		line.itemCache = inputItem;
		line.overRideString = inputOverrideString;
		attributeChangeSingleLineQueue.Enqueue(line);
	}

	public static void PopUpTriggerInfo(List<BattleManagerTriggerSkillManager.TriggerSkillInfo> inputTriggerInfoList)
	{
		for (int i = 0; i < inputTriggerInfoList.Count; i++)
		{
			AttributeChangeSingleLine line = new AttributeChangeSingleLine(null, null);
			line.triggerSkillInfoCache = inputTriggerInfoList[i];
			attributeChangeSingleLineQueue.Enqueue(line);
		}
	}

	// 由场景主脚本每帧调用: 上一行让出位置后显示队列中的下一行
	public void ExternalUpdate()
	{
		if (waitingForNextLine || attributeChangeSingleLineQueue.Count == 0)
		{
			return;
		}
		AttributeChangeSingleLine line = attributeChangeSingleLineQueue.Dequeue();
		GameObject go = NGUITools.AddChild(line.parentRoot != null ? line.parentRoot : propRoot, propTemplate);
		go.SetActive(true);
		AttributeChangeSingleProp prop = go.GetComponent<AttributeChangeSingleProp>();
		prop.theManager = this;
		showingPropList.Add(prop);
		waitingForNextLine = true;
		prop.ApplyInfo(line);
	}

	// 飘字动画的事件: 下一行可以开始
	public void OnNextLine()
	{
		waitingForNextLine = false;
	}

	// 飘字动画的事件: 此行结束(该行随后销毁自己)
	public void OnAnimationFinished()
	{
		showingPropList.RemoveAll(prop => prop == null || !prop.inAnimation);
		if (showingPropList.Count == 0)
		{
			waitingForNextLine = false;
		}
	}

	// 切换场景时清掉队列与正在显示的行
	public void ForceClear()
	{
		attributeChangeSingleLineQueue.Clear();
		for (int i = 0; i < showingPropList.Count; i++)
		{
			if (showingPropList[i] != null)
			{
				Destroy(showingPropList[i].gameObject);
			}
		}
		showingPropList.Clear();
		waitingForNextLine = false;
	}
}
