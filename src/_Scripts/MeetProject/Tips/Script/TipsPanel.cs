/*
 * Shows tips for an item or a mystery stone in one of two subpanels: a detail view and a
 * how-to-get view. Button handlers switch between the two views. When the recent scene is the main
 * scene, each view that opens or closes has its pop-up type registered or deregistered with the
 * main UI's pop-up manager, so that record tracks which view is visible. Outside the main scene,
 * nothing is registered. Paths that hide the whole panel then call UpdateOtherPanelInUIMain so the
 * main-scene screen underneath redraws.
 */
using UnityEngine;

public class TipsPanel : MonoBehaviour {

    public TipsPanelDetialInfoPanel theDetailInfoPanel;
    public TipsPanelHowToGetItPanel theHowToGetItPanel;

    /// <summary>
    /// Opens the detail view for an item. If the how-to-get view is assigned, it is closed and
    /// deregistered, so only the detail view stays shown and registered.
    /// </summary>
    public void ShowTips(C_Item inputItem , TipsFromScreenType inputTipsFromScreenType ) {

        this.gameObject.SetActive(true);

        theDetailInfoPanel.ApplyInfo(inputItem, inputTipsFromScreenType);

        if( LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene ) {
            UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
        }
        

        if ( theHowToGetItPanel != null ) {
            theHowToGetItPanel.Close();
            
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
                UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.TipsHowToGet);
            }
        }

    }

    /// <summary>
    /// Works like the item overload, but fills the detail view from a mystery stone together with
    /// the weapon and slot ID it targets.
    /// </summary>
    public void ShowTips(C_MysteryStoneInfo inputMysteryStoneInfo, C_Weapon targetWeapon, int targetMysteryStoneSlotID, TipsFromScreenType inputType) {
        this.gameObject.SetActive(true);

        theDetailInfoPanel.ApplyInfo(inputMysteryStoneInfo, targetWeapon, targetMysteryStoneSlotID, inputType);

        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
            UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
        }


        if (theHowToGetItPanel != null) {
            theHowToGetItPanel.Close();

            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
                UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.TipsHowToGet);
            }
        }
    }

    /// <summary>
    /// Swaps from the detail view to the how-to-get view for an equipment type. The detail type is
    /// deregistered before the how-to-get type is registered.
    /// </summary>
    public void ShowHowToGetIt ( int inputEquipmentType ) {
        this.gameObject.SetActive(true);

        theDetailInfoPanel.Close();
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
            UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
            UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.TipsHowToGet);
        }

        theHowToGetItPanel.ApplyInfo(inputEquipmentType);

    }

    /// <summary>
    /// Item overload of the swap. It passes false to ApplyInfo, the opposite of the true passed by
    /// OnTipsDetailInfoPanelJumpToHowToGetItBtnClicked.
    /// </summary>
    public void ShowHowToGetIt( C_Item inputItem ) {
        this.gameObject.SetActive(true);

        theDetailInfoPanel.Close();
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
            UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
            UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.TipsHowToGet);
        }

        theHowToGetItPanel.ApplyInfo(inputItem , false  );  
    }

    /// <summary>
    /// Closes each subpanel only if it is assigned and deregisters both pop-up types. It then hides
    /// the panel and refreshes the main screen.
    /// </summary>
    public void Close () {

        if ( theDetailInfoPanel != null ) {
            theDetailInfoPanel.Close();

            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
                UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
            }
        }

        if ( theHowToGetItPanel != null ) {
            theHowToGetItPanel.Close();

            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
                UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.TipsHowToGet);
            }
        }

        this.gameObject.SetActive(false);

        UpdateOtherPanelInUIMain();
    }



    /// <summary>
    /// Closes only the detail view and deregisters it. The how-to-get view is not touched before
    /// the whole panel is hidden.
    /// </summary>
    public void OnTipsDetailInfoPanelCloseBtnClicked() {
        theDetailInfoPanel.Close();

        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
            UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
        }

        this.gameObject.SetActive(false);

        UpdateOtherPanelInUIMain();
    }

    /// <summary>
    /// fromDetailPanel picks the route back. True reopens and re-registers the detail view while
    /// the panel stays visible. False hides the panel and refreshes the main screen, as Close does.
    /// </summary>
    public void OnTipsHowToGetItPanelCloseBtnClicked( bool fromDetailPanel ) {
        if ( theHowToGetItPanel != null ) {
            theHowToGetItPanel.Close();

            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
                UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.TipsHowToGet);
            }
        }

        if ( fromDetailPanel ) {
            theDetailInfoPanel.Show();
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
                UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
            }
        } else {
            this.gameObject.SetActive(false);

            UpdateOtherPanelInUIMain();

        }
    }

    /// <summary>
    /// Passes true to ApplyInfo to mark a jump that started from the detail view. The pop-up types
    /// are swapped even when the how-to-get view is not assigned.
    /// </summary>
    public void OnTipsDetailInfoPanelJumpToHowToGetItBtnClicked ( C_Item inputTargetItem ) {

        theDetailInfoPanel.Close();

        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
            UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
            UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.TipsHowToGet);
        }

        if (theHowToGetItPanel != null ) {
            theHowToGetItPanel.ApplyInfo(inputTargetItem , true  );
        }

    }


    /// <summary>
    /// Does nothing outside the main scene. Otherwise it redraws the main panel that matches the
    /// recent UI state, so that screen reflects anything changed while the tips were open.
    /// </summary>
    void UpdateOtherPanelInUIMain () {
        if ( LoadingManager.Instance.RecentSceneType != SCENE_TYPE.MainScene ) {
            return;
        }

        // Both retinue detail states share one refresh. Any state not listed here refreshes
        // nothing.
        switch ( UIMain.Instance.RecentUISTate ) {

            case UIState.RetinueDetailStateTop: 
            case UIState.RetinueDetailStateNotTop:
                UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
            break;
            case UIState.EquipmentDetailState:
                UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
            break;
            case UIState.EquipmentListRaiseEquipmentState:
                UIMain.Instance.theEquipmentRaisePanel.Refresh();
            break;
            case UIState.RetinueRaiseState:
                UIMain.Instance.theRetinueRaisePanel.RefreshScreen();
            break;

        }

    }

}
