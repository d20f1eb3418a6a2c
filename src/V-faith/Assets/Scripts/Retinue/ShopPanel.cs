/*
 * Top shop screen, reachable through the static Instance set in Awake. ApplyInfo resets each
 * card-bag prop's flip state and gives prop i the i-th card-bag detail; props past the end of the
 * list are only reset. ReceiverReward switches to the reward view, CloseDarwCardRoot switches
 * back, and RefreshScreen passes a draw response to every prop. ApplyInfo and RefreshScreen both
 * update the box and diamond totals last.
 */
using UnityEngine;


public class ShopPanel : MonoBehaviour {

	public UILabel boxNumLabel;
	public UILabel diamondNumLabel;

	public RetinueRecruitProp[] cardBagProps;

	public GameObject shopRetinueRecruitRoot;

	public ShopRewardRoot shopRewardRoot;

	/// <summary>
	/// Holds the last ShopPanel to run Awake; it is null before any has run.
	/// </summary>
	private static ShopPanel sInstance;
	public static ShopPanel Instance
	{
		get{
			return sInstance;
		}
	}
	void Awake() {
		sInstance = this;
	}

	public void ApplyInfo(C_EnterStoreResponse result){

		for(int i = 0; i < cardBagProps.Length; i ++){

			FrontAndBackChange index = cardBagProps[i].GetComponent<FrontAndBackChange>();
			index.Init();

			if(i < result.cardBagDetailList.Count){
				cardBagProps[i].ApplyInfo(result.cardBagDetailList[i]);
			}

		}
		
		SetNumLabel();

	}

	public void ReceiverReward(C_DrawCardResponse result){

		OpenDrawCardRoot();
		shopRewardRoot.ApplyInfo(result);

	}

	public void OpenDrawCardRoot(){

		shopRetinueRecruitRoot.SetActive(false);
		shopRewardRoot.gameObject.SetActive(true);
		// Effects flagged ShopDrawCard stay hidden while the reward view is open;
		// CloseDarwCardRoot shows them again.
		UIMain.Instance.theFxHideFlagManager.Hide(FxHideFlag.ShopDrawCard);
		UIMain.Instance.topAccountHeadGO.SetActive(false);
	}

	public void CloseDarwCardRoot(){

		shopRetinueRecruitRoot.SetActive(true);
		shopRewardRoot.gameObject.SetActive(false);

		shopRewardRoot.HideSkipBtn();
		UIMain.Instance.theFxHideFlagManager.Show(FxHideFlag.ShopDrawCard);
		UIMain.Instance.topAccountHeadGO.SetActive(true);
	}

	public void RefreshScreen(C_DrawCardResponse result){

		for(int i = 0; i < cardBagProps.Length; i ++){
			cardBagProps[i].Refresh(result);
		}

		SetNumLabel();
	}

	/// <summary>
	/// Call before a draw response arrives, so that RefreshScreen merges it into the matching
	/// props.
	/// </summary>
	public void MarkCardBagDrawCardIDNum(int drawCardID){
		for(int i = 0; i < cardBagProps.Length; i ++){
			cardBagProps[i].MarkDirtyIfDrawCardIDIs(drawCardID);
		}
	}

	private void SetNumLabel(){
		boxNumLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(50005));
		diamondNumLabel.text = GameData.Instance.playerInfo.Diamond.ToString();
	}

	public void ReturnClick(){
		UIMain.Instance.ReturnToLastUIState();
	}

	public void Tutorial25_FlipFirstItem(){
		cardBagProps[0].GetComponent<FrontAndBackChange>().OnClick();
	}

	public void Tutorial62_FlipSecondItem(){
		cardBagProps[1].GetComponent<FrontAndBackChange>().OnClick();
	}

	public void Tutorial26_DrawOneTime(){
		// The prop's FrontAndBackChange back root holds the HUD, and its first button is the
		// single draw.
		cardBagProps[0].GetComponent<FrontAndBackChange>().backRoot.GetComponent<RetinueRecruitHUD>().drawCardClick[0].OnClick();
	}

	public void GoOnAnimation(){
		shopRewardRoot.GoOnAnimation();
	}

	public void Tutorial63_DrawOneTime(){
		cardBagProps[1].GetComponent<FrontAndBackChange>().backRoot.GetComponent<RetinueRecruitHUD>().drawCardClick[0].OnClick();
	}

}
