/*
 * Switches the panel between a smelt view and a reborn-smelt view by toggling their GameObjects,
 * with a description overlay that can open over either. Reward responses go to the child view that
 * shows them, and the return button hands navigation back to UIMain.
 */
using UnityEngine;

public class SmeltPanel : MonoBehaviour
{
	//UI Connection
	public SmeltDetail       smeltRoot;
    public RebornSmeltDetail theRebornSmeltDetail;
    public MeltDescriptionDetail theMeltDescriptionDetail; //熔炼描述界面

    /// <summary>
    /// Resets to the smelt view: hides the reborn view and the overlay, then has smeltRoot refresh
    /// its contents.
    /// </summary>
    public void ApplyInfo()
	{
		smeltRoot.gameObject.SetActive(true);
        theRebornSmeltDetail.gameObject.SetActive(false);
        theMeltDescriptionDetail.gameObject.SetActive(false);
		smeltRoot.ApplyInfo();
	}

	public void ApplyMeltReward(C_MeltResponse response)
	{
		smeltRoot.ApplyMeltReward(response);
	}

    public void ApplyRebornReward(C_RebirthResponse rebirthResponse)
    {
        theRebornSmeltDetail.ApplyRebornReward(rebirthResponse);
    }
	
	public void BeginSmelt()
	{
	}

    public void SmeltActivityDescript()
    {
        theMeltDescriptionDetail.gameObject.SetActive(true);
    }

    /// <summary>
    /// Opens the same overlay as SmeltActivityDescript; nothing here chooses different text.
    /// </summary>
    public void RebirthActivityDescript()
    {
        theMeltDescriptionDetail.gameObject.SetActive(true);
    }

    public void CloseActivityDescript()
    {
        theMeltDescriptionDetail.gameObject.SetActive(false);
    }

    //进入熔炼重生界面
    public void OpenRebornSmelt()
    {
        smeltRoot.gameObject.SetActive(false);
        theRebornSmeltDetail.gameObject.SetActive(true);

        theRebornSmeltDetail.ApplyInfo(GameData.Instance.playerInfo);
    }

    //进入熔炼界面
    public void OpenSmelt()
    {
        ApplyInfo();
        // These two lines repeat the visibility ApplyInfo already set.
        theRebornSmeltDetail.gameObject.SetActive(false);
        smeltRoot.gameObject.SetActive(true);
    }


    //返回按钮
    public void ReturnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }
}
