// Stands in for the equipment screens' parts of MainScene (UIMain's panels: the equipment lists, the player's
// screen, the detail, smelt, enchant, mystery stone bag, fix soul, refine and mystery cave), which no file
// describes: the concrete scripts the parts held where the code asks for an abstract one or a placeholder cannot
// give it, the arrays the code indexes (sized as the code implies), the buttons wired to a handler no other part
// calls, and the values the editor set (slot numbers, a list's cell size and visible area).
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		static partial void BuildEquipmentParts(UIMain main)
		{
			// the equipment list, and the one that picks the piece to equip
			EquipmentList(main.theEquipmentListPanel);
			EquipmentList(main.theEquipmentListPanelForChangingEquipment);
			main.theEquipmentListPanelForChangingEquipment.isForChangingEquipment = true;

			// the player's screen: a slot for each equipment type (GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON..SHOULDER)
			EquipmentHUD hud = main.theLeadingPanel;
			hud.equipmentSlots = Parts<LeadingPanelEquipmentSlot>(hud, "EquipmentSlot", 10);
			for (int i = 0; i < hud.equipmentSlots.Length; i++)
				hud.equipmentSlots[i].equipmentTypeID = i + 1;
			// its resonance and star mark popups: a line for each equipment type
			hud.theEquipmentResonancePopUp.propArray = Parts<EquipmentOrReinueSOrRSlotProp>(hud.theEquipmentResonancePopUp, "TypeLine", 10);
			hud.theEquipmentStarMarkPopUp.propArray = Parts<EquipmentOrReinueSOrRSlotProp>(hud.theEquipmentStarMarkPopUp, "TypeLine", 10);

			// the equipment detail: a gem slot for each of the four a piece has (EquipmentConfig.gemSlots), and its unequip button
			EquipmentDetailPanel detail = main.theEquipmentDetailPanel;
			detail.gemSlots = Parts<EquipmentDetailGemSlot>(detail, "GemSlot", 4);
			for (int i = 0; i < detail.gemSlots.Length; i++)
				detail.gemSlots[i].gemSlotNo = i;
			// its two mystery stone slots, numbered as the weapon's inlays 5 and 6 (GameData.Handle_WEAPON_INLAY_CHANGE)
			detail.mysteryStoneSlot1.mysteryStoneSlotID = 5;
			detail.mysteryStoneSlot2.mysteryStoneSlotID = 6;
			GameObject unEquip = Child(detail.gameObject);
			unEquip.name = "UnEquipBtn";
			unEquip.AddComponent<UIButton>().onClick.Add(new EventDelegate(detail, "UnEquip"));

			// the smelt: a place for each of the six pieces a smelt takes (CheckedItemRecord's "/6")
			SmeltItemDetail smelt = main.theSmeltPanel.smeltRoot.theSmeltItemDetail;
			smelt.theSmeltItemInfo = Parts<SmeltItemInfo>(smelt, "SmeltItem", 6);
			// and the bag's choice of them: its confirm button beside the chosen count, going back to the smelt
			CheckedItemRecord record = main.thePackagePanel.theCheckedItemRecord;
			Button(record.choseItemCountRoot, "ConfirmBtn", record.ConfirmClick);

			// the enchant: its four slots (HelperTools.GetRankNeededForTargetEnchantSlot 1..4), each a tappable, animated prop
			EnchantPanel enchant = main.theEnchantPanel;
			enchant.enchantProps = Parts<EnchantPanelEnchantProp>(enchant, "EnchantSlot", 4);
			for (int i = 0; i < enchant.enchantProps.Length; i++)
			{
				enchant.enchantProps[i].slotNo = i + 1;
				enchant.enchantProps[i].gameObject.AddComponent<BoxCollider>();
				enchant.enchantProps[i].gameObject.AddComponent<Animation>();
			}

			// the mystery stone bag: its stone prop template (hidden), with a label for each of the four attributes it shows
			GameObject stoneTemplate = main.theMysteryStoneBagPanel.theMysteryStoneBagStonePropRoot.propTemplate;
			MysteryStoneBagStoneProp stoneProp = stoneTemplate.AddComponent<MysteryStoneBagStoneProp>();
			stoneProp.attributeLabels = Parts<UILabel>(stoneProp, "AttributeLabel", 4);
			stoneTemplate.SetActive(false);

			// the fix soul: the six points of a level (FixSoulLightPathStatus: 6 a level), each with its path and tip
			FixSoulLightPathStatus path = main.theFixSoulPanel.theFixSoulLightPathStatus;
			path.talentArray = Parts<FixSoulPointTips>(path, "SoulPoint", 6);
			path.lightPathIcon = Parts<UISprite>(path, "LightPath", 6);
			path.tipsLabels = Parts<UILabel>(path, "Tip", 6);

			// the refine: the six stones it takes (GambleStoneRefinePanel.maxSlotNum)
			GambleStoneRefinePanel refine = main.theGambleStoneRefinePanel;
			refine.mStoneSlots = Parts<MysteryStoneSlotInfo>(refine, "StoneSlot", 6);

			// the mystery cave: its four tools (EnchantingRockCaveExplorationItemProp's tool types 1..4)
			EnchantingRockCaveExplorationPropRoot tools = main.theEnchantingRockCaveExplorationPanel.theEnchantingRockCaveExplorationPropRoot;
			tools.mysteryCaveItemTool = Parts<EnchantingRockCaveExplorationItemProp>(tools, "Tool", 4);
			// and the marks of its three kinds of exploring (OnSelectConsumeType1..3Click)
			EnchantingRockCaveExplorationDetail cave = main.theEnchantingRockCaveExplorationPanel.theEnchantingRockCaveExplorationDetail;
			cave.ExploreTypeSelectMarks = Objects(cave, "ExploreTypeSelectMark", 3);
		}

		static void EquipmentList(EquipmentListPanel panel)
		{
			// a tab for each equipment type: all (0), then the ten types (GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON..SHOULDER)
			panel.theTypeSelectRootKai.propKais = Parts<EquipmentListPanelEquipmentTypeSelectPropKai>(panel.theTypeSelectRootKai, "TypeTab", 11);
			PropList<EquipmentListPanelSingleEquipmentProp>(panel.theEquipmentPropRoot);
		}
	}
}
