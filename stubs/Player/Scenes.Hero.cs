// Stands in for the hero screens' parts of MainScene and of their panel prefabs (the hero list, the hero detail
// with its formation bar, rune and relic slots and popups, the relic detail, talent, reborn, the player's own
// screen), which no file describes: the concrete scripts a prefab's parts held where the code asks for an abstract one, the arrays
// the code indexes (sized as the code implies), and the values the editor set (a list's cell size and visible area).
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		static partial void BuildHeroParts(UIMain main)
		{
			// the hero list (also the one that picks a formation slot's hero)
			RetinueListPanel list = main.theRetinueListPanel;
			PropList<RetinueListRetinueProp>(list.theRetinuePropRoot);
			list.selectMarks = Objects(list, "SelectMark", 4);	// tabs: all, then the three hero types

			// the hero detail
			EntourageDetailPanel detail = main.theRetinueDetailPanel;
			EntourageDetailTopEntourageList top = detail.theTopEntourageList;
			int slots = GameDefine.rebornTimesNeededToUnlockSlot.Length;	// formation slots
			top.slotRoots = Objects(top, "Slot", slots);
			top.retinueItems = Parts<GeneralItem>(top, "Hero", slots);
			top.lockedMarks = Objects(top, "Locked", slots);
			top.highLights = Objects(top, "HighLight", slots);
			top.alertMarks = Parts<SingleAlertMark>(top, "Alert", slots);
			detail.gemSlots = Parts<EntourageDetailGemSlot>(detail, "GemSlot", 4);	// rune slots (RetinueConfig.runeSlots)
			for (int i = 0; i < detail.gemSlots.Length; i++)
				detail.gemSlots[i].runeSlotNo = i;
			detail.retinueSkillSprites = Parts<UISprite>(detail, "Skill", 4);	// active skill, three passive
			detail.retinueSkillLockedMark = Objects(detail, "SkillLocked", 4);	// the same four
			// its relic slots, one for each relic position (a hero holds up to six relics)
			RetinueDetailRelicRoot relics = detail.theRetinueDetailRelicRoot;
			relics.relicSlotList.AddRange(Parts<RetinueDetailRelicSlot>(relics, "RelicSlot", 6));
			// a relic's six attribute lines in its detail popup: Scenes.Animation.cs, with their clips
			// its popups wait hidden until a button opens them
			foreach (Component popUp in new Component[] { detail.theRetinueStarMarkPopUp, detail.theRetinueResonancePopUp, detail.theDeityPopUp, detail.theRefreshDeityPopUp, detail.theRelicPopUp, detail.theRetinueRuneInsertPanel })
				popUp.gameObject.SetActive(false);

			// the player's own screen's equipment slots: Scenes.Equipment.cs

			// talent: its two pages' tabs and their selected marks
			TalentPanel talent = main.theTalentPanel;
			talent.talentSystemTabs = Objects(talent, "Tab", 2);
			talent.selectedTabSprites = Objects(talent, "SelectedTab", 2);

			// reborn: what the player has now and after the reborn
			main.theRebornPanel.renbornDetailInfo = Parts<RebornDetailInfo>(main.theRebornPanel, "RebornDetail", 2);
		}
	}
}
