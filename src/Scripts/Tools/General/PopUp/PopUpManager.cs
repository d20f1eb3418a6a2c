/*
 * Keeps an ordered list of open pop-up types and gives their NGUI panels depths from 91 upward in
 * list order, so the most recently registered pop-up is drawn on top. Register first drops any
 * existing entry of the same type and appends it at the end. It then walks the whole list, giving
 * each type's panels consecutive depths. Some types set panels held in inspector fields, while
 * others reach their panels through UIMain.Instance.
 */
using UnityEngine;
using System.Collections.Generic;


// 统筹管理界面上显示的各个Detail，主要负责deopth值的调整
public class PopUpManager : MonoBehaviour {

	// inspector 相关
	public UIPanel UIPanelOnTipsDetailInfo; // PopUpType.TipsDetailInfo
	public UIPanel UIPanelOnTipsHowToGetPanel; // PopUpType.TipsHowToGet
	public UIPanel UIPanelOnTipsHowToGetPanel2; // PopUpType.TipsHowToGet
	public UIPanel UIPanelOnSmallLevelDetail; // PopUpType.SmallLevelDetail
	public UIPanel UIPanelOnBigLevelDetail;	// PopUpType.BigLevelDetail
	public UIPanel equipmentInfoPopUp; // PopUpType.EquipmentInfoPopUp
	public UIPanel equipmentInfoPopUp2; // PopUpType.EquipmentInfoPopUp
	public UIPanel retinueInfoPopUp; // PopUpType.RetinueInfoPopUp
	public UIPanel retinueInfoPopUp2; // PopUpType.RetinueInfoPopUp
	public UIPanel UIPanelOnGetItemPanel; // PopUpType.GetItemPanel
	public UIPanel UIPanelOnGetItemPanel2; // PopUpType.GetItemPanel
	public UIPanel UIPanelOnGetItemPanel2_DraggablePart; // PopUpType.GetItemPanel
	public enum PopUpType
	{
		TipsDetailInfo,
		TipsHowToGet,
		SmallLevelDetail,
		BigLevelDetail,
		GetItemPanel,
		VIPHoneyTrap,
		EquipmentInfoPopUp,
		RetinueInfoPopUp,
		PlayerInfoPopUp,
		BuyCommodityPopUp,
		BuyStaminaPopUp,
		RelicDetailPopUp,
	
	}
	/// <summary>
	/// List order is stacking order, and index 0 gets the lowest depth. A type appears at most
	/// once, because Register removes it before adding it.
	/// </summary>
	private List<PopUpType> existingPopUpPanelList = new List<PopUpType>();

	#region 方法
	
	#region 统筹管理各种PopUp的层级
	
	public void SetAllPopUpLayer()
	{
		
	}
	
	public void RegisterPopUpPanel( PopUpType inputPopUptype )
	{
		// 这边，检查有没有已经存在的Panel
		DeregisterPopUpPanel(inputPopUptype);
		
		// 然后才是Register
		existingPopUpPanelList.Add( inputPopUptype );
		
		// Worked example: the list [TipsDetailInfo, PlayerInfoPopUp] gives the tips panel 91, the
		// detail panel 92 and the player info panel 93. Registering TipsDetailInfo again reorders
		// the list, so player info gets 91, the tips panel 92 and the detail panel 93.
		int currentPopUpLayer = 91;
		
		for(int theAPopUpInList = 0; theAPopUpInList < existingPopUpPanelList.Count; theAPopUpInList ++)
		{
			if( existingPopUpPanelList[theAPopUpInList] == PopUpType.TipsDetailInfo )
			{
				// The shared tips panel sits one below its detail panel. TipsDetailInfo and
				// TipsHowToGet both set it, so when both are listed, the later one decides its
				// depth.
				UIMain.Instance.theTipsPanel.GetComponent<UIPanel>().depth = currentPopUpLayer; 
				currentPopUpLayer++; 
				UIPanelOnTipsDetailInfo.depth = currentPopUpLayer; 
				currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.TipsHowToGet )
			{
				UIMain.Instance.theTipsPanel.GetComponent<UIPanel>().depth = currentPopUpLayer; 
				currentPopUpLayer++; 
				UIPanelOnTipsHowToGetPanel.depth = currentPopUpLayer; 
				currentPopUpLayer++; 
				UIPanelOnTipsHowToGetPanel2.depth = currentPopUpLayer; 
				currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.SmallLevelDetail )
			{
				UIPanelOnSmallLevelDetail.depth = currentPopUpLayer; currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.BigLevelDetail )
			{
				UIPanelOnBigLevelDetail.depth = currentPopUpLayer; currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.GetItemPanel )
			{
				// Both item panels share one depth, and the draggable part goes one above them.
				UIPanelOnGetItemPanel.depth = currentPopUpLayer;
				UIPanelOnGetItemPanel2.depth = currentPopUpLayer;
				currentPopUpLayer++; 
				UIPanelOnGetItemPanel2_DraggablePart.depth = currentPopUpLayer;
				currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.VIPHoneyTrap )
			{
				// The VIP panel only gets a depth when it exists, but the counter still advances,
				// so later pop-ups receive the same depths either way.
				if(UIMain.Instance.theVIPHoneyTrapPanel != null){
					UIMain.Instance.theVIPHoneyTrapPanel.GetComponent<UIPanel>().depth = currentPopUpLayer;
				}
				currentPopUpLayer++;
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.EquipmentInfoPopUp )
			{
				equipmentInfoPopUp.depth = currentPopUpLayer; 
				currentPopUpLayer++;
				equipmentInfoPopUp2.depth = currentPopUpLayer; 
				currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.RetinueInfoPopUp )
			{
				retinueInfoPopUp.depth = currentPopUpLayer; 
				currentPopUpLayer++;
				retinueInfoPopUp2.depth = currentPopUpLayer; 
				currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.PlayerInfoPopUp )
			{
				UIMain.Instance.thePlayerInfoPopUp.GetComponent<UIPanel>().depth = currentPopUpLayer; 
				currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.BuyCommodityPopUp )
			{
				UIMain.Instance.theBuyCommodityPopUp.GetComponent<UIPanel>().depth = currentPopUpLayer; 
				currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.BuyStaminaPopUp )
			{
				UIMain.Instance.theQuickBuyStaminaPopUpPanel.GetComponent<UIPanel>().depth = currentPopUpLayer; 
				currentPopUpLayer++; 
			}
			else if( existingPopUpPanelList[theAPopUpInList] == PopUpType.RelicDetailPopUp )
			{
				UIMain.Instance.theRelicDetailPopUp.GetComponent<UIPanel>().depth = currentPopUpLayer; 
				currentPopUpLayer++; 
			}
		}
	}
	
	// 这边只是从List里面移除而已，层级已经存在，只有需要运算新的panel的层级的时候才会
	// 再次运行到PopUpManager的计算，才会更改已经调整的层级。
	public void DeregisterPopUpPanel( PopUpType inputPopUptype )
	{
		// Builds a filtered copy without any entry equal to the given type, then refills the same
		// list instance from it. A type that is not listed leaves the list unchanged.
		List<PopUpType> newExistingPopUpPanelList = new List<PopUpType>();
		
		for(int theAPopUpInList = 0; theAPopUpInList < existingPopUpPanelList.Count; theAPopUpInList ++)
		{
			if(existingPopUpPanelList[theAPopUpInList] != inputPopUptype)
			{
				newExistingPopUpPanelList.Add(existingPopUpPanelList[theAPopUpInList]);
			}	
		}
		
		existingPopUpPanelList.Clear();
		existingPopUpPanelList.AddRange( newExistingPopUpPanelList );
	}
	#endregion
	
	#endregion
}
