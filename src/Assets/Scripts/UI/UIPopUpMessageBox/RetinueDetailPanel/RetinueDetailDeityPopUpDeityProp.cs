/*
 * Drives one slot in a grid of deity slots for a retinue, choosing one of four visual states from
 * the slot's godhood info and the player's belief points. ApplyInfo caches the index, retinue and
 * godhood info and sets RecentState; the setter then calls ApplyState, which toggles the child
 * objects. Later clicks branch on that cached state: they open the refresh popup, ask to confirm a
 * paid insert, offer a jump to preaching, or explain how the slot unlocks. costCache is filled
 * only on the unset-but-enabled path, so the cost prompts read the value cached by the last
 * ApplyInfo that took that path. Hover hints go to the panel's shared hint object.
 */
using UnityEngine;

public class RetinueDetailDeityPopUpDeityProp : UICustomProp
{
	public UISprite deitySprite;
	public UISprite deityBack;
	public GameObject greenPlus;
	public GameObject yellowPlus;
	public GameObject lockMark;

	private int slotIDCache;

	enum DeityPropState
	{
		GreenPlus,YellowPlus, Already, Locked
	}

	DeityPropState _recentState;

	/// <summary>
	/// Assigning this property also redraws the slot, so every state change made through it updates
	/// the visible children at once.
	/// </summary>
	DeityPropState RecentState
	{
		set 
		{ 
			_recentState = value; 
			ApplyState ();
		}
		get
		{
			return _recentState;
		}
	}

	int indexCache;

	public int IndexCache
	{
		get
		{
			return indexCache;
		}
	}

	C_Retinue retinueCache;

	C_GodHoodInfo godHoodInfoCache;

	/// <summary>
	/// Decides the state in this order: a null or disabled godhood locks the slot. An enabled one
	/// that is not set shows a green plus if the player's belief points cover the level cost, or a
	/// yellow plus if they do not. A set godhood shows its icon and quality background.
	/// </summary>
	public void ApplyInfo(int index, C_Retinue inputRetinue, C_GodHoodInfo inputGodHoodInfo)
	{
		indexCache = index;
		retinueCache = inputRetinue;
		godHoodInfoCache = inputGodHoodInfo;

		if(inputGodHoodInfo == null)
		{
			RecentState = DeityPropState.Locked;
		}
		else
		{
			if(!inputGodHoodInfo.enabled)
			{
				RecentState = DeityPropState.Locked;
			}
			else
			{
				if(!inputGodHoodInfo.set)
				{
					// The cost comes from the level config for the slot's godhood index and is
					// kept for the later click prompts; for example, cost 500 with 600 points
					// gives GreenPlus, and with 400 points gives YellowPlus.
					costCache = DeityConfigManager.GetDeityLevelConfig(godHoodInfoCache.index).deityCost;

					if(GameData.Instance.playerInfo.beliefInfo.beliefPoint >= costCache)
					{
						RecentState = DeityPropState.GreenPlus;
					}
					else
					{
						RecentState = DeityPropState.YellowPlus;
					}
				}
				else
				{
					// The state is assigned before the sprites are filled in. ApplyState only
					// toggles which children are active, so the sprite names set below still
					// apply.
					RecentState = DeityPropState.Already;
					DeityConfigManager.DeityConfig deityConfig = DeityConfigManager.GetDeityConfig(inputGodHoodInfo.ID);
					deitySprite.spriteName = deityConfig.deityIcon;
					// The background sprite name is built from the quality number, for example
					// quality 3 gives "DeityBack_3"; MakePixelPerfect then resizes the sprite to
					// that image.
					deityBack.spriteName = "DeityBack_" + inputGodHoodInfo.quality.ToString();
					deityBack.MakePixelPerfect();
				}
			}
		}
	}

	/// <summary>
	/// Exactly one group is shown per state: the icon and background for Already, or a single
	/// marker for each of the other three states.
	/// </summary>
	void ApplyState()
	{
		if(RecentState == DeityPropState.Already)
		{
			deitySprite.gameObject.SetActive(true);
			deityBack.gameObject.SetActive(true);
			greenPlus.SetActive(false);
			yellowPlus.SetActive(false);
			lockMark.SetActive(false);
		}
		else if(RecentState == DeityPropState.GreenPlus)
		{
			deitySprite.gameObject.SetActive(false);
			deityBack.gameObject.SetActive(false);
			greenPlus.SetActive(true);
			yellowPlus.SetActive(false);
			lockMark.SetActive(false);
		}
		else if(RecentState == DeityPropState.YellowPlus)
		{
			deitySprite.gameObject.SetActive(false);
			deityBack.gameObject.SetActive(false);
			greenPlus.SetActive(false);
			yellowPlus.SetActive(true);
			lockMark.SetActive(false);
		}
		else if(RecentState == DeityPropState.Locked)
		{
			deitySprite.gameObject.SetActive(false);
			deityBack.gameObject.SetActive(false);
			greenPlus.SetActive(false);
			yellowPlus.SetActive(false);
			lockMark.SetActive(true);
		}

	}
	/// <summary>
	/// The YellowPlus branch shows the same shortfall prompt as OnInsertDeityBtnClicked, filled
	/// with the cached cost and the current belief points.
	/// </summary>
	public void OnDeityPropClicked()
	{
		if(RecentState == DeityPropState.Already)
		{
			OnRefreshDeityBtnClicked();
		}
		else if(RecentState == DeityPropState.GreenPlus)
		{
			OnInsertDeityBtnClicked();
		}
		else if(RecentState == DeityPropState.YellowPlus)
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.需要花费_信仰当前拥有_信仰信仰点数在传教中获得是否立即前往), costCache,GameData.Instance.playerInfo.beliefInfo.beliefPoint), LSCManager.GetLS(LSInfo.立即前往), LSCManager.GetLS(LSInfo.取消), OnJumpToPreachingBtnClicked, null);
		}
		else if(RecentState == DeityPropState.Locked)
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(string.Format(LSCManager.GetLS(LSInfo.进阶为_开启), GetRarityChinenseNameFromIndex(indexCache)));
		}
	}

	/// <summary>
	/// Reads indexCache, not the argument, and maps slot ranges to a rarity id: 0–1 gives 7, 2–3
	/// gives 8, 4–7 gives 9, 8–11 gives 10, 12–15 gives 11, and anything else falls back to 7.
	/// </summary>
	string GetRarityChinenseNameFromIndex(int targetIndex)
	{
		if(indexCache <= 1)
		{
			return HelperTools.GetRarityChineseName(7);
		}
		else if(indexCache <= 3)
		{
			return HelperTools.GetRarityChineseName(8);
		}
		else if(indexCache <= 7)
		{
			return HelperTools.GetRarityChineseName(9);
		}
		else if(indexCache <= 11)
		{
			return HelperTools.GetRarityChineseName(10);
		}
		else if(indexCache <= 15)
		{
			return HelperTools.GetRarityChineseName(11);
		}
		else
		{
			return HelperTools.GetRarityChineseName(7);
		}
	}

	int costCache;

	/// <summary>
	/// Checks the balance again at click time, so points spent after ApplyInfo still lead to the
	/// shortfall prompt instead of the confirm box.
	/// </summary>
	void OnInsertDeityBtnClicked()
	{
		Debug.LogError("OnInsertDeityBtnClicked called");
		if(GameData.Instance.playerInfo.beliefInfo.beliefPoint < costCache)
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.需要花费_信仰当前拥有_信仰信仰点数在传教中获得是否立即前往), costCache,GameData.Instance.playerInfo.beliefInfo.beliefPoint), LSCManager.GetLS(LSInfo.立即前往), LSCManager.GetLS(LSInfo.取消), OnJumpToPreachingBtnClicked, null);
		}
		else
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.是否需要消耗_信仰点镶嵌一个神格当前拥有_信仰点),costCache, GameData.Instance.playerInfo.beliefInfo.beliefPoint), OnInsertDeityBtnImpl, null);
		}
	}

	void OnRefreshDeityBtnClicked()
	{
		// Godhood index 0 cannot be refreshed; every other index opens the panel's refresh popup
		// with this slot's retinue and godhood.
		if(godHoodInfoCache.index == 0)
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.初始神格不能刷新));
		}
		else
		{
			UIMain.Instance.theRetinueDetailPanel.theRefreshDeityPopUp.ApplyInfo(retinueCache, godHoodInfoCache);
		}
	}

	void OnJumpToPreachingBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.PreachingState);
	}

	/// <summary>
	/// Shows the wait panel before sending the set request for this retinue and godhood index; the
	/// request result is not handled in this class.
	/// </summary>
	void OnInsertDeityBtnImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendGodHoodSetRequest(retinueCache.ItemID, godHoodInfoCache.index);
	}

	/// <summary>
	/// A hint appears only for a filled slot, since the other states have no godhood stats to show.
	/// </summary>
	public void ShowHint()
	{
		if(RecentState == DeityPropState.Already)
		{

			UIMain.Instance.theRetinueDetailPanel.theDeityPopUp.theDeityHint.ApplyInfo(this, godHoodInfoCache);
		}
	}
	
	public void HideHint()
	{
		UIMain.Instance.theRetinueDetailPanel.theDeityPopUp.theDeityHint.Hide();
	}
}
