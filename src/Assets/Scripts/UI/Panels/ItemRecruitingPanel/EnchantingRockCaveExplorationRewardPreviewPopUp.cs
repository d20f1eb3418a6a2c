/*
 * Popup that lists the possible rewards for one cave level and lets the player step between levels
 * 1 and 8. Setting RewardPreviewLevelNum rebuilds the list. PreviewBtnIsActive must follow each
 * change so the previous and next buttons match the new level.
 */
using UnityEngine;

public class EnchantingRockCaveExplorationRewardPreviewPopUp : UIBasePopUpPanel
{
	public GameObject mysteryCaveRewardPreviewRoot;
	public GeneralItem mysteryCaveRewardPreviewItemTemplate;

	public UILabel previewLevelLabel;
	public UISprite lastLevelBtnSprite;
	public UISprite nextLevelBtnSprite;

	private bool isLastBtnActive;
	private bool isNextBtnActive;

	System.Collections.Generic.List<GameObject> previewItemList = new System.Collections.Generic.List<GameObject>();

	int rewardPreviewLevelNum;

	public void ApplyInfo(C_MysteryCaveInfo info)
	{
		// The stored level can be 0 here. RewardPreview then shows level 1, and the next button
		// moves the stored value from 0 to 1.
		RewardPreviewLevelNum = info.curLevel;
		PreviewBtnIsActive();
		
		PlayPopUpAnimation();
	}

	public int RewardPreviewLevelNum
	{
		get
		{
			return rewardPreviewLevelNum;
		}
		set
		{
			rewardPreviewLevelNum = value;
			RewardPreview(rewardPreviewLevelNum);
		}
	}

	void RewardPreview(int level)
	{
		if (level <= 0)
		{
			level = 1;
		}

		System.Collections.Generic.List<C_Item> tempList = MysteryCaveConfigManager.GetMysteryCaveGoodsRewardItemByCurLevel(level);
		
		previewLevelLabel.text = string.Format(LSCManager.GetLS(LSInfo._0_层可能获得), level);

		Clear();

		for (int i = 0; i < tempList.Count; i++)
		{
			// The template is active only while it is being cloned, so each clone starts active
			// while the template itself stays hidden.
			mysteryCaveRewardPreviewItemTemplate.gameObject.SetActive(true);

			GameObject somethingPrefab = (GameObject)Instantiate(mysteryCaveRewardPreviewItemTemplate.gameObject);

			somethingPrefab.transform.parent = mysteryCaveRewardPreviewRoot.transform;
			somethingPrefab.name = "ToolItem" + i;
			somethingPrefab.transform.localScale = mysteryCaveRewardPreviewItemTemplate.transform.localScale;
			somethingPrefab.transform.localRotation = mysteryCaveRewardPreviewItemTemplate.transform.localRotation;

			GeneralItem previewToolItem = somethingPrefab.GetComponent<GeneralItem>();
			previewToolItem.ApplyInfo(tempList[i]);
			previewItemList.Add(somethingPrefab);

			mysteryCaveRewardPreviewItemTemplate.gameObject.SetActive(false);
		}

		// UIGrid lays out the new children on its next update.
		mysteryCaveRewardPreviewRoot.GetComponent<UIGrid>().repositionNow = true;
	}

	private void Clear()
	{
		for (int i = 0; i < previewItemList.Count; i++)
		{
			// Each item is detached before Destroy, which takes effect only at the end of the
			// frame, so the grid does not lay out the old items again.
			previewItemList[i].transform.parent = null;
			Destroy (previewItemList[i]);
		}

		previewItemList.Clear ();
	}

	public void EnterLastLevelPreview()
	{
		if (isLastBtnActive)
		{
			if (RewardPreviewLevelNum <= 1)
			{
				RewardPreviewLevelNum = 1;
			}
			else
			{
				RewardPreviewLevelNum = RewardPreviewLevelNum - 1;
			}

			PreviewBtnIsActive();
		}
	}
	
	public void EnterNextLevelPreview()
	{
		if (isNextBtnActive)
		{
			if (RewardPreviewLevelNum >= 8)
			{
				RewardPreviewLevelNum = 8;
			}
			else
			{
				RewardPreviewLevelNum = RewardPreviewLevelNum + 1;
			}

			PreviewBtnIsActive();
		}
	}

	void PreviewBtnIsActive()
	{
		// The flags set here, not the sprite names, decide whether the step methods do anything.
		if(RewardPreviewLevelNum <= 1)
		{
			isLastBtnActive = false;
			lastLevelBtnSprite.spriteName = "DarkBtn";
		}
		else
		{
			isLastBtnActive = true;
			lastLevelBtnSprite.spriteName = "UsualBtn";
		}
		
		if(RewardPreviewLevelNum >= 8)
		{
			isNextBtnActive = false;
			nextLevelBtnSprite.spriteName = "DarkBtn";
		}
		else
		{
			isNextBtnActive = true;
			nextLevelBtnSprite.spriteName = "UsualBtn";
		}
	}


	/// <summary>
	/// Plays the close animation only when the popup is active; OnCloseAnimationFinished then
	/// deactivates it.
	/// </summary>
	public void Close()
	{
		if(gameObject.activeSelf)
		{
			PlayCloseAnimation();
		}
	}
	
	public override void OnCloseAnimationFinished()
	{
		base.OnCloseAnimationFinished();
		
		gameObject.SetActive(false);
	}
}
