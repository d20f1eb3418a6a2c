/*
 * Shows the foundation activity in two tabs: Foundation, and FoundationNum, which adds a total
 * buyer count. Each ApplyInfo overload switches the tab, caches the main ID, fills the item root
 * and toggles the purchase state. Tab clicks request the other tab's data from the server, and
 * reward confirmations go to the root.
 */
using UnityEngine;

public class FoundationActivityPanel : MonoBehaviour 
{
	public FoundationActivityRoot activityRoot;
	public UILabel titleLabel;
	public UILabel titleLabelNumber;
	private int mainIDCache;
	
	
	/// <summary>
	/// Set only by the FoundationNum overload but passed to the root by both overloads; it is zero
	/// until that overload runs.
	/// </summary>
	private int totalBuyNumbers;
	
	public enum Type
	{
		Foundation,
		FoundationNum
	}
	
	public GameObject foundationRoot;
	public GameObject foundationNumRoot;
	
	public GameObject Purchase;
	public GameObject NotPurchase;
	
	public GameObject PurchaseNumber;
	public GameObject NotPurchaseNumber;
	
	private Type _recentType;
	public Type RecentType
	{
		get{return _recentType;}
		// Setting the type also shows only the matching tab's root object.
		set
		{
			_recentType = value;
			
			foundationRoot.SetActive(_recentType == Type.Foundation);
			foundationNumRoot.SetActive(_recentType == Type.FoundationNum);
		}
	}
	
	public void ApplyInfo(C_ActivityFoundationInfo response, string inputTitle, string inputDescription)
	{
		RecentType = Type.Foundation;
		mainIDCache = response.mainID;
		
		activityRoot.ApplyInfo(response.itemList, mainIDCache, inputDescription, response.isBuy, totalBuyNumbers);
		titleLabel.text = inputTitle;
		
		// Purchase is shown while isBuy is false, and NotPurchase once it is true.
		Purchase.SetActive(!response.isBuy);
		NotPurchase.SetActive(response.isBuy);
	}
	
	public void ApplyInfo(C_ActivityFoundationNumProto response, string inputTitle, string inputDescription)
	{
		RecentType = Type.FoundationNum;
		mainIDCache = response.mainID;
		
		totalBuyNumbers = response.totalBuyNum;
		
		activityRoot.ApplyInfo(response.itemList, mainIDCache, inputDescription,response.isBuy,response.totalBuyNum);
		titleLabelNumber.text = inputTitle;
		
		PurchaseNumber.SetActive(!response.isBuy);
		NotPurchaseNumber.SetActive(response.isBuy);
		
	}
	
	public void OnFoundationTabBtnClicked()
	{
		// Clicking the tab that is already shown sends nothing.
		if(RecentType != Type.Foundation)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendActivityGetFoundationInfo(mainIDCache);
		}
	}
	
	public void OnFoundationNumTabBtnClicked()
	{
		if(RecentType != Type.FoundationNum)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendActivityGetFoundtionNuminfo(mainIDCache);
		}
	}

	public void OnBuyFoundationBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendActivityFoundationBuy(mainIDCache);
	}
	
	public void OnBuyFoundationBtnNumTabBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendActivityGetFoundtionNuminfo(mainIDCache);
	}
	
	public void OnServerConfirm(C_ActivityUpgradeGetRewardResult response)
	{
		activityRoot.OnServerConfirmed(response);
	}
}
