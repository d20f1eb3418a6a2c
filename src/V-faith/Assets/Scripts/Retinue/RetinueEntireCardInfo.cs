/*
 * Shows one retinue's card. ApplyInfo looks up the retinue config by the item's ID and fills the
 * name, the owned fragment count and the star row, then either the fragment view or the full view
 * with aptitudes, type mark and four skills. It then asks LoadingManager to show the retinue's
 * model. SetStarNum turns a star count into visible star objects and sprite levels, and the press
 * and release handlers show a skill's detail panel only while it is held. SetTitleToPreview must
 * run after ApplyInfo, because ApplyInfo turns the new-retinue icon back on.
 */
using UnityEngine;

public class RetinueEntireCardInfo : MonoBehaviour {
	
	public GameObject getNewRetinueIcon;
	public GameObject retinueDetailIcon;

	public GameObject showIfItIsCrackRoot;
	public GameObject showIfItIsEntireCardRoot;

	public UILabel entireCardToClipLabel;

	public UILabel retinueNameLabel;

	//For Star
	public GameObject[] retinueStar;
	public UIGrid starRootUIGrid;

	//Aptitude Part
	public GameObject angelTypeMarkRoot;
	public GameObject heroTypeMarkRoot;
	public GameObject devilTypeMarkRoot;

	public RetinueAptitudeRoot theRetinueAptitudeRoot;

	public UILabel detailAptitudeLabel;

	//Skill Part
	public UISprite[] retinueSkillIcons;
	public SkillSmallDetailPanel[] skillSmallDetailPanels;

	//Attributes Part
	public UILabel recebtOwnCrackNumInfoLabel;
	public UILabel recentOwnCrackNumLabel;

	/// <summary>
	/// Single-argument form passes false for the fragment flag.
	/// </summary>
	public void ApplyInfo(C_Item result){
		ApplyInfo(result,false);
	}

	public void ApplyInfo(C_Item result,bool isFragMent){
		// The header is reset to the new-retinue icon on every apply, so a preview caller has to
		// call SetTitleToPreview afterwards.
		getNewRetinueIcon.SetActive(true);
		retinueDetailIcon.SetActive(false);
		isFragMent = false;

		RetinueConfigManger.RetinueConfig theConfig = RetinueConfigManger.GetRetinueConfig(result.ItemID);
		retinueNameLabel.text = theConfig.name;

		recebtOwnCrackNumInfoLabel.text = LSCManager.GetLS(LSInfo.拥有碎片);
		// Shows how many of this retinue's fragment items the player holds, using the item ID the
		// config gives as relatedCrackNumID.
		recentOwnCrackNumLabel.text =  GameData.Instance.playerInfo.GetItemNum(theConfig.relatedCrackNumID).ToString ();

		//For Star
		SetStarNum(theConfig.startRaise);

		if(isFragMent){
			showIfItIsCrackRoot.SetActive(true);
			showIfItIsEntireCardRoot.SetActive(false);
			// The fragment message is filled with needCrackNum from the config.
			entireCardToClipLabel.text = string.Format(LSCManager.GetLS(LSInfo.你已拥有该随从_该随从自动转化成_个碎片), theConfig.needCrackNum);
		}else{
			showIfItIsCrackRoot.SetActive(false);
			showIfItIsEntireCardRoot.SetActive(true);

			theRetinueAptitudeRoot.ApplyInfo(theConfig);

			detailAptitudeLabel.text = string.Format(LSCManager.GetLS(LSInfo.攻击资质)
				+":{0}            "+LSCManager.GetLS(LSInfo.生命资质)
				+":{1}            "+LSCManager.GetLS(LSInfo.恢复资质)+":{2}",theConfig.dpsMultiplier,
			                                         theConfig.hpMultiplier,
			                                         theConfig.hpsMultiplier);

			// For heroType 1, 2 or 3 exactly one of the three marks is active; any other value
			// hides all three.
			heroTypeMarkRoot.SetActive((theConfig.heroType == 1));//1 hero type
			devilTypeMarkRoot.SetActive((theConfig.heroType == 2));//2 devil type
			angelTypeMarkRoot.SetActive((theConfig.heroType == 3));//3 angel type

			// Slot 0 of the icons and panels is the active skill, using its max-rank config; slots
			// 1 to 3 are the three passive skills. Both arrays need at least four entries, and the
			// config's passive and peak passive lists need at least three.
			RetinueSkillConfigManager.RetinueActiveSkillConfig theActiveSkillConfig = RetinueSkillConfigManager.GetRetinueActiveSkillMaxRank(theConfig.retinueActiveSkill.SkillID);
			PeakConfigManager.PeakActiveSkillConfig thePeakActiveSkillConfig = PeakConfigManager.GetPeakASkillConfig(theConfig.peakActiveSkill);
			retinueSkillIcons[0].spriteName = theActiveSkillConfig.icon;
			skillSmallDetailPanels[0].ApplyInfo(theActiveSkillConfig,thePeakActiveSkillConfig);
			// Each panel is filled now but starts hidden; the matching OnSkillNPress shows it and
			// OnSkillNRelease hides it again.
			skillSmallDetailPanels[0].gameObject.SetActive(false);

			RetinueSkillConfigManager.RetinuePassiveSkillConfig thePassiveSkill = RetinueSkillConfigManager.GetRetinuePassiveSkill(theConfig.retinuePassiveSkill[0].SkillID);
			PeakConfigManager.PeakPassiveSkillConfig thePeakPassiveSkill = PeakConfigManager.GetTheRetinueLastPeakPSkillConfig(theConfig.peakPassiveSkills[0]);
			retinueSkillIcons[1].spriteName = thePassiveSkill.icon;
			skillSmallDetailPanels[1].ApplyInfo(thePassiveSkill,thePeakPassiveSkill);
			skillSmallDetailPanels[1].gameObject.SetActive(false);

			RetinueSkillConfigManager.RetinuePassiveSkillConfig thePassiveSkill2 = RetinueSkillConfigManager.GetRetinuePassiveSkill(theConfig.retinuePassiveSkill[1].SkillID);
			PeakConfigManager.PeakPassiveSkillConfig thePeakPassiveSkill2 = PeakConfigManager.GetTheRetinueLastPeakPSkillConfig(theConfig.peakPassiveSkills[1]);
			retinueSkillIcons[2].spriteName = thePassiveSkill2.icon;
			skillSmallDetailPanels[2].ApplyInfo(thePassiveSkill2,thePeakPassiveSkill2);
			skillSmallDetailPanels[2].gameObject.SetActive(false);

			RetinueSkillConfigManager.RetinuePassiveSkillConfig thePassiveSkill3 = RetinueSkillConfigManager.GetRetinuePassiveSkill(theConfig.retinuePassiveSkill[2].SkillID);
			PeakConfigManager.PeakPassiveSkillConfig thePeakPassiveSkill3 = PeakConfigManager.GetTheRetinueLastPeakPSkillConfig(theConfig.peakPassiveSkills[2]);
			retinueSkillIcons[3].spriteName = thePassiveSkill3.icon;
			skillSmallDetailPanels[3].ApplyInfo(thePassiveSkill3,thePeakPassiveSkill3);
			skillSmallDetailPanels[3].gameObject.SetActive(false);
		}

		LoadingManager.Instance.ShiftSkyBoxToNormalVersion();
		// The model is created only after every label is filled, using the config's prefab name
		// and vertical offset.
		LoadingManager.Instance.CreateModelAtModelCamera(theConfig.relatedPrefabName,theConfig.YOffest);

	}

	public void SetTitleToPreview(){
		getNewRetinueIcon.SetActive(false);
		retinueDetailIcon.SetActive(true);
	}

	/// <summary>
	/// Shows min(star count, star objects) stars, then splits the count over five sprite levels.
	/// For 7 stars the levels are (7+4)/5=2, (7+3)/5=2, (7+2)/5=1, (7+1)/5=1 and 7/5=1, which add
	/// up to 7, with the leftmost stars filled first.
	/// </summary>
	public void SetStarNum(int inputStarNum){

		Debug.Log("Star Num : "+inputStarNum.ToString());

		for(int i = 0; i < retinueStar.Length; i ++){
			retinueStar[i].SetActive(false);
		}

		//Set The Star Bar Visiablity
		if(inputStarNum >= retinueStar.Length)
			for(int i = 0; i < retinueStar.Length; i ++){
				retinueStar[i].SetActive(true);
			}
		else
			for(int i = 0; i < inputStarNum; i ++){
				retinueStar[i].SetActive(true);
			}
		
		//Set Sprite Of StarBar
		for(int i = 0; i < retinueStar.Length; i ++){
			
			int first = (inputStarNum + 4) / 5;
			int second = (inputStarNum + 3) / 5;
			int third = (inputStarNum + 2) / 5;
			int four = (inputStarNum + 1) / 5;
			int five = inputStarNum / 5;
			
			HelperTools.SetStarSprite(retinueStar[0].GetComponent<UISprite>(),first);
			HelperTools.SetStarSprite(retinueStar[1].GetComponent<UISprite>(),second);
			HelperTools.SetStarSprite(retinueStar[2].GetComponent<UISprite>(),third);
			HelperTools.SetStarSprite(retinueStar[3].GetComponent<UISprite>(),four);
			HelperTools.SetStarSprite(retinueStar[4].GetComponent<UISprite>(),five);
		}

		// Asks the grid to lay out again, since star visibility has just changed.
		starRootUIGrid.repositionNow = true;
	}

	/// <summary>
	/// Each press/release pair only toggles the panel that ApplyInfo filled for that skill slot.
	/// </summary>
	public void OnSkill1Press(){
		skillSmallDetailPanels[0].gameObject.SetActive(true);
	}
	
	public void OnSkill1Release(){
		skillSmallDetailPanels[0].gameObject.SetActive(false);
	}
	
	public void OnSkill2Press(){
		skillSmallDetailPanels[1].gameObject.SetActive(true);
	}
	
	public void OnSkill2Release(){
		skillSmallDetailPanels[1].gameObject.SetActive(false);
	}
	
	public void OnSkill3Press(){
		skillSmallDetailPanels[2].gameObject.SetActive(true);
	}
	
	public void OnSkill3Release(){
		skillSmallDetailPanels[2].gameObject.SetActive(false);
	}
	
	public void OnSkill4Press(){
		skillSmallDetailPanels[3].gameObject.SetActive(true);
	}
	
	public void OnSkill4Release(){
		skillSmallDetailPanels[3].gameObject.SetActive(false);
	}
}
