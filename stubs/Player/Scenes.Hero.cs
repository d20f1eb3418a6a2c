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
			HeroPropList<RetinueListRetinueProp>(list.theRetinuePropRoot);
			list.selectMarks = HeroObjects(list, "SelectMark", 4);	// tabs: all, then the three hero types

			// the hero detail
			EntourageDetailPanel detail = main.theRetinueDetailPanel;
			EntourageDetailTopEntourageList top = detail.theTopEntourageList;
			int slots = GameDefine.rebornTimesNeededToUnlockSlot.Length;	// formation slots
			top.slotRoots = HeroObjects(top, "Slot", slots);
			top.retinueItems = HeroElements<GeneralItem>(top, "Hero", slots);
			top.lockedMarks = HeroObjects(top, "Locked", slots);
			top.highLights = HeroObjects(top, "HighLight", slots);
			top.alertMarks = HeroElements<SingleAlertMark>(top, "Alert", slots);
			detail.gemSlots = HeroElements<EntourageDetailGemSlot>(detail, "GemSlot", 4);	// rune slots (RetinueConfig.runeSlots)
			for (int i = 0; i < detail.gemSlots.Length; i++)
				detail.gemSlots[i].runeSlotNo = i;
			detail.retinueSkillSprites = HeroElements<UISprite>(detail, "Skill", 4);	// active skill, three passive
			detail.retinueSkillLockedMark = HeroObjects(detail, "SkillLocked", 4);	// the same four
			// its relic slots, one for each relic position (a hero holds up to six relics)
			RetinueDetailRelicRoot relics = detail.theRetinueDetailRelicRoot;
			relics.relicSlotList.AddRange(HeroElements<RetinueDetailRelicSlot>(relics, "RelicSlot", 6));
			// a relic's six attribute lines in its detail popup: Scenes.Animation.cs, with their clips
			// its popups wait hidden until a button opens them
			foreach (Component popUp in new Component[] { detail.theRetinueStarMarkPopUp, detail.theRetinueResonancePopUp, detail.theDeityPopUp, detail.theRefreshDeityPopUp, detail.theRelicPopUp, detail.theRetinueRuneInsertPanel })
				popUp.gameObject.SetActive(false);

			// the player's own screen's equipment slots: Scenes.Equipment.cs

			// talent: its two pages' tabs and their selected marks
			TalentPanel talent = main.theTalentPanel;
			talent.talentSystemTabs = HeroObjects(talent, "Tab", 2);
			talent.selectedTabSprites = HeroObjects(talent, "SelectedTab", 2);

			// reborn: what the player has now and after the reborn
			main.theRebornPanel.renbornDetailInfo = HeroElements<RebornDetailInfo>(main.theRebornPanel, "RebornDetail", 2);
		}

		// A scrolling list of recycled props (ImprovedUICustomPropRoot): its prop prefab with the concrete prop,
		// kept outside the list (the list destroys its children when it fills); the props the editor made
		// (propGroupSize x 4 groups x columnLimit, waiting hidden); the cell size and the visible area.
		static void HeroPropList<TProp>(ImprovedUICustomPropRoot root) where TProp : ImprovedUICustomProp
		{
			GameObject prefabs = new GameObject("Prefabs");
			prefabs.transform.parent = root.transform.parent;
			prefabs.SetActive(false);
			root.propPrefab.transform.parent = prefabs.transform;
			root.propPrefab.AddComponent<TProp>();
			root.cellWidth = 600;
			root.cellHeight = 100;
			root.theUIPanel.baseClipRegion = new Vector4(0, 0, 600, 400);
			root.theUIPanel.clipOffset = new Vector2(0, -200);	// scrolled to the top
			root.propObejctArray = HeroElements<TProp>(root, "Prop", root.propGroupSize * 4 * root.columnLimit);
			foreach (ImprovedUICustomProp prop in root.propObejctArray)
			{
				prop.thePropRoot = root;
				prop.gameObject.SetActive(false);
			}
		}

		// count elements of an inspector array: children of parent, each carrying T.
		static T[] HeroElements<T>(Component parent, string name, int count) where T : Component
		{
			T[] elements = new T[count];
			for (int i = 0; i < count; i++)
			{
				GameObject go = new GameObject(name + i);
				go.transform.parent = parent.transform;
				elements[i] = go.AddComponent<T>();
			}
			return elements;
		}

		// count elements of an inspector array of objects: children of parent.
		static GameObject[] HeroObjects(Component parent, string name, int count)
		{
			GameObject[] elements = new GameObject[count];
			for (int i = 0; i < count; i++)
			{
				elements[i] = new GameObject(name + i);
				elements[i].transform.parent = parent.transform;
			}
			return elements;
		}
	}
}
