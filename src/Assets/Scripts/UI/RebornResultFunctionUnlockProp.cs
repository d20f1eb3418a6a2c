/*
 * Shows one function unlocked by reborning, with its icon, name and description. It is marked
 * unlocked or locked by comparing the player's reborn count with the count the function needs.
 */
using UnityEngine;

public class RebornResultFunctionUnlockProp : UICustomProp
{
	public UISprite functionIcon;
	public UILabel functionNameLabel;
	public UILabel functionDescriptionLabel;
	
	public UILabel functionLockedLabel;
	
	public GameObject unlockedMark;
	public GameObject lockedMark;
	
	public void ApplyInfo(PlayerEXPConfigManager.RebornUnlockFunctionInfo inputUnlockFunctionInfo)
	{
		// E.g. a function needing 3 reborns, with the player at 2, stays locked and its label is
		// formatted with 3.
		bool isUnlocked = GameData.Instance.playerInfo.rebornTimes >= inputUnlockFunctionInfo.rebornTimes;
		
		functionIcon.spriteName = inputUnlockFunctionInfo.unlockFunctionIcon;
		functionNameLabel.text = inputUnlockFunctionInfo.unlockFunctionName;
		functionDescriptionLabel.text = inputUnlockFunctionInfo.unlockFunctionDescription;
		if(isUnlocked)
		{
			functionLockedLabel.gameObject.SetActive(false);
			unlockedMark.SetActive(true);
			lockedMark.SetActive(false);
		}
		else
		{
			functionLockedLabel.gameObject.SetActive(true);
			functionLockedLabel.text = string.Format(LSCManager.GetLS(LSInfo._转后开启), inputUnlockFunctionInfo.rebornTimes);
			unlockedMark.SetActive(false);
			lockedMark.SetActive(true);
		}
	}
}
