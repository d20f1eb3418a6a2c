/*
 * Fills a player-status pop-up from GameData.Instance.playerInfo and closes it through the base
 * pop-up animation. ApplyInfo writes the portrait, border, level, reborn progress, VIP digits,
 * experience, currencies and stamina straight into the linked NGUI widgets. It reads the data as
 * it stands when called, so calling it again is how the panel refreshes. Closing takes two steps:
 * the button only starts the animation, and OnCloseAnimationFinished then hides the object,
 * removes the PlayerInfoPopUp entry from the PopUpManager and calls the FX hide-flag manager's
 * Show.
 */
using UnityEngine;

/*
	PlayerInfoPanel
*/
public class PlayerInfoPanel : UIBasePopUpPanel {

	public UISprite	playerPortrait;
	public UISprite	border;
	public UILabel	playerNameLabel;
	public UILabel	playerLevelLabel;
	public UILabel	playerRebornTimesLabel;
	public UILabel	battlePowerLabel;
	
	public UILabel 	rebornStoneProgressBarLabel;
	public UISlider rebornStoneProgressBarSlider;
	
	public UISprite	vipLevelL;
	public UISprite	vipLevelR;
	public UISlider	xpSlider;
	public UILabel	xpLabel;
	public UILabel	goldAmountLabel;
	public UILabel	diamondAmountLabel;
	public UILabel	arenaTokenAmountLabel;
	public UILabel	ladderTokenAmountLabel;
	public UILabel	soulStoneAmountLabel;
	public UILabel	runeManaAmountLabel;
	public UILabel	gemEssenceAmountLabel;
	public UILabel	talentPointLabel;
	public UILabel	challengeTicketLabel;
	public UILabel	mysteryStoneOreNumLabel;
	
	public UISlider	SPSlider;
	public UILabel	SPLabel;
	public GameObject	SPPlusMark; // +號
	
	public UILabel	staminaRecoveryTimeLabel;
	public UILabel	staminaFullyRecoveryTimeLabel;

	#region 方法

	public void ApplyInfo()
	{
		playerPortrait.spriteName = GameData.Instance.playerInfo.IsMale ? "MalePortrait" : "FemalePortrait" ;
		// The border sprite is "ItemBack" plus the peak arena grading when that grading is above
		// zero. Grading 3 gives "ItemBack3", and 0 or below gives plain "ItemBack".
		// MakePixelPerfect then resizes the widget to the new sprite.
		border.spriteName = "ItemBack" +
			(GameData.Instance.playerInfo.peakArenaGrading <= 0 ? string.Empty : 
				GameData.Instance.playerInfo.peakArenaGrading.ToString());
		border.MakePixelPerfect();
		
		playerNameLabel.text = GameData.Instance.playerInfo.Name;
		playerLevelLabel.text = GameData.Instance.playerInfo.Lv.ToString();
		playerRebornTimesLabel.text = GameData.Instance.playerInfo.rebornTimes.ToString();
		battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(GameData.Instance.playerInfo.playerBattleInfo.battlePower);
		// 轉生
		PlayerEXPConfigManager.RebornConfig nextRebornInfo = 
			PlayerEXPConfigManager.GetRebornConfig( GameData.Instance.playerInfo.rebornTimes );
		// The stones held are compared with the need taken from the reborn config for the current
		// reborn count. For example, 30 held of 120 needed shows "30/120" and sets the slider to
		// 0.25.
		double haveRebornStoneAmount = GameData.Instance.playerInfo.GetItemNum( 50002 );	// 這邊是寫死的數字。
		rebornStoneProgressBarLabel.text = haveRebornStoneAmount.ToString() + "/" + nextRebornInfo.needRebornStoneNum.ToString();
		rebornStoneProgressBarSlider.value = (float)haveRebornStoneAmount / nextRebornInfo.needRebornStoneNum;
		
		
		
		// VIP等級
		if( GameData.Instance.playerInfo.vipLevel > 9 )
		{
			// Levels above 9 are split into a tens sprite and a units sprite, so level 12 uses
			// sprite "1" on the left and "2" on the right.
			vipLevelL.gameObject.SetActive( true );
			vipLevelR.gameObject.SetActive( true );
			vipLevelL.spriteName = ( GameData.Instance.playerInfo.vipLevel / 10 ).ToString();
			vipLevelR.spriteName = ( GameData.Instance.playerInfo.vipLevel % 10 ).ToString();
		}
		else
		{
			// Levels of 9 or less use only the left sprite, named after the level itself, and the
			// right sprite is hidden.
			vipLevelL.gameObject.SetActive( true );
			vipLevelR.gameObject.SetActive( false );
			vipLevelL.spriteName = GameData.Instance.playerInfo.vipLevel.ToString();
		}
		
		
		// The experience fill is current Exp divided by the amount needed for the current level,
		// so 450 of 1000 gives 0.45. The label shows both numbers in the same formatted style.
		double playerNeedExp = PlayerEXPConfigManager.GetExpNeedForLevel( GameData.Instance.playerInfo.Lv );
		float motional = (float)( GameData.Instance.playerInfo.Exp / playerNeedExp );
		xpSlider.value = motional;
		xpLabel.text = HelperTools.TranslateDoubleToGString( GameData.Instance.playerInfo.Exp )
			 + "/" 
			+ HelperTools.TranslateDoubleToGString( playerNeedExp);
		
		// Currency
		goldAmountLabel.text = HelperTools.TranslateDoubleToGString( GameData.Instance.playerInfo.Gold );
		diamondAmountLabel.text = HelperTools.TranslateLongToGString( GameData.Instance.playerInfo.Diamond );	// 太阳石
		arenaTokenAmountLabel.text = HelperTools.TranslateLongToGString( GameData.Instance.playerInfo.arenaToken );
		ladderTokenAmountLabel.text = HelperTools.TranslateLongToGString( GameData.Instance.playerInfo.damageToken );
		soulStoneAmountLabel.text = HelperTools.TranslateDoubleToGString( GameData.Instance.playerInfo.GetItemNum(23) );	// 猎魂石
		runeManaAmountLabel.text = HelperTools.TranslateDoubleToGString( GameData.Instance.playerInfo.runeMana );
		gemEssenceAmountLabel.text = HelperTools.TranslateDoubleToGString( GameData.Instance.playerInfo.Energy );	// 月华精元
		talentPointLabel.text = HelperTools.TranslateLongToGString( GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false).remainTalent );
		challengeTicketLabel.text = HelperTools.TranslateDoubleToGString( GameData.Instance.playerInfo.GetItemNum( 50006 ) ); // 50006 为挑战证 json item id
		mysteryStoneOreNumLabel.text = HelperTools.TranslateDoubleToGString( GameData.Instance.playerInfo.GetItemNum( 21 ) );  // 评分精炼石 json item id
		
		// Stamina
		SPSlider.value = GameData.Instance.playerInfo.Stamina / 200f;
		// Stamina is shown against a fixed maximum of 200: 150 stamina sets the slider to 0.75 and
		// reads "150 / 200".
		SPLabel.text = GameData.Instance.playerInfo.Stamina.ToString() + " / 200";
		
		staminaRecoveryTimeLabel.text = LSCManager.GetLS(LSInfo.明天做);
		staminaFullyRecoveryTimeLabel.text = LSCManager.GetLS(LSInfo.明天做);
	}
	
	// Close按钮会把整体的Panel给关闭
	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}
	
	public override void OnCloseAnimationFinished()
	{
		base.gameObject.SetActive(false);
		UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.PlayerInfoPopUp);
		UIMain.Instance.theFxHideFlagManager.Show(512);
	}
	
	// 按购买体力按钮之后会弹出
	public void OnBuyStaminaBtnClicked()
	{
		// The callback is registered before the purchase pop-up opens, so ApplyInfo is in place to
		// redraw stamina and currencies when the buy response comes back.
		UIMain.Instance.RegisterBuyTimesServerResponse( ApplyInfo );
		UIMain.Instance.theQuickBuyStaminaPopUpPanel.PopUp( null );
	}

	#endregion
}
