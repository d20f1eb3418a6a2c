/*
 * Fills the card shown for a newly obtained equipment item: the star row, the item icon, the
 * aptitude panel and, for fragments, a note that the item was turned into fragments. Both
 * ApplyInfo overloads look up the equipment config by ItemID and switch the header to the new-item
 * icon, while SetTitleToPreview switches it to the detail icon. SetStarNum shows the stars and
 * picks each star's sprite rank from the star count.
 */
using UnityEngine;

public class EquipmentEntireCardInfo : MonoBehaviour {

	public GameObject getNewRetinueIcon;

	public GameObject equipmentDetailIcon;

	public UILabel entireCardToClipLabel;

	public GeneralItem equipmentGeneralItem;

	public GameObject showCardToClipRoot;

	public GameObject[] weaponStar;

	public RetinueAptitudeRoot theAptitudeRoot;

	public UIGrid starRootUIGrid;

	public void SetTitleToPreview()
	{
		getNewRetinueIcon.SetActive(false);
		equipmentDetailIcon.SetActive(true);
	}
	
	
	/// <summary>
	/// 显示新卡
	/// </summary>
	/// <param name="result">Result.</param>
	public void ApplyInfo(C_Item result)
	{
		getNewRetinueIcon.SetActive(true);
		equipmentDetailIcon.SetActive(false);
		
		EquipmentConfigManger.EquipmentConfig tempRetinueItem = EquipmentConfigManger.GetEquipmentConfig(result.ItemID);
		
		SetStarNum(tempRetinueItem.startRaise);
		
		equipmentGeneralItem.ApplyInfo(result);

		showCardToClipRoot.SetActive(false);
		
		theAptitudeRoot.ApplyInfo(tempRetinueItem);
	}

	/// <summary>
	/// 碎片类型
	/// </summary>
	/// <param name="result">Result.</param>
	public void ApplyInfo(C_Item result, bool isFragMent)
	{
		getNewRetinueIcon.SetActive(true);
		equipmentDetailIcon.SetActive(false);
		
		EquipmentConfigManger.EquipmentConfig tempRetinueItem = EquipmentConfigManger.GetEquipmentConfig(result.ItemID);
		
		SetStarNum(tempRetinueItem.startRaise);
		
		equipmentGeneralItem.ApplyInfo(result);
		
		theAptitudeRoot.ApplyInfo(tempRetinueItem);
		
		// The note fills the config's needCrackNum into a localized format string.
		if(isFragMent)
		{
			//show card
			showCardToClipRoot.SetActive(true);
			
			entireCardToClipLabel.text = string.Format(LSCManager.GetLS(LSInfo.你已拥有该装备_该装备自动转化成_个碎片), tempRetinueItem.needCrackNum);
			
		}
		else
		{
			showCardToClipRoot.SetActive(false);
		}
	}

	/// <summary>
	/// 动态改变星数
	/// </summary>
	/// <param name="inputStarNum">Input star number.</param>
	public void SetStarNum(int inputStarNum)
	{
		Debug.Log("Star Num : " + inputStarNum);
		for(int i = 0 ; i < weaponStar.Length ; i++)
		{
			weaponStar[i].SetActive(false);
		}
		
		// Visible stars are capped at the number of slots: 7 stars with five slots shows all five.
		if(inputStarNum >= weaponStar.Length)
		{
			for(int i = 0 ; i < weaponStar.Length ; i++)
			{
				weaponStar[i].SetActive(true);
			}
		}
		else
		{
			for(int i = 0 ; i < inputStarNum ; i++)
			{
				weaponStar[i].SetActive(true);
			}
		}
		
		// Slot k of the first five gets rank (n + 4 - k) / 5, so the count wraps across five
		// slots: n = 7 gives ranks 2, 2, 1, 1, 1, and n = 3 gives 1, 1, 1, 0, 0. Slots 0 to 4 are
		// read directly, so weaponStar needs at least five entries.
		for(int i = 0 ; i < weaponStar.Length ; i++)
		{
			int topRank = (inputStarNum + 4)/5;
			int frontRank = (inputStarNum + 3)/5;
			int middleRank = (inputStarNum + 2) /5;
			int backRank = (inputStarNum + 1) / 5;
			int bottomRank = inputStarNum / 5;
			
			HelperTools.SetStarSprite(weaponStar[0].GetComponent<UISprite>(), topRank);
			HelperTools.SetStarSprite(weaponStar[1].GetComponent<UISprite>(), frontRank);
			HelperTools.SetStarSprite(weaponStar[2].GetComponent<UISprite>(), middleRank);
			HelperTools.SetStarSprite(weaponStar[3].GetComponent<UISprite>(), backRank);
			HelperTools.SetStarSprite(weaponStar[4].GetComponent<UISprite>(), bottomRank);
		}
		
		// Has the grid lay out the now-visible stars again.
		starRootUIGrid.repositionNow = true;
	}
}
