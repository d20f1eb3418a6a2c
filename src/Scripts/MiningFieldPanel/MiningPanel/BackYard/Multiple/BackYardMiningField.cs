/*
 * Shows one backyard mine slot from C_BackYardMineDetailInfo, with a level label and a pickaxe or
 * lock mark. A click opens the shared detail popup with the cached info, and an upgrade response
 * redraws the slot only when its mine ID matches.
 */
using UnityEngine;

public class BackYardMiningField : MonoBehaviour {

    public GameObject pickAxeGO;
    public GameObject lockMark;
    public UISprite mineTypeSprite;
    public UILabel mineLevelLabel;

    private C_BackYardMineDetailInfo detailInfoCache;

    public void ApplyInfo(C_BackYardMineDetailInfo inputDetailInfo)
    {
        detailInfoCache = inputDetailInfo;
        mineLevelLabel.text = "Lv." + inputDetailInfo.level.ToString();
        // Level 0 means locked; any level above 0 shows the pickaxe instead.
        if(inputDetailInfo.level > 0)
        {
            pickAxeGO.SetActive(true);
            lockMark.SetActive(false);
        }else
        {
            pickAxeGO.SetActive(false);
            lockMark.SetActive(true);
        }
    }

    public void OnSingleMiningFieldClicked()
    {
        UIMain.Instance.theMiningPanel.theBackYardMiningFieldPanel.theMineDetailPopUp.ApplyInfo(detailInfoCache);
    }

    public void OnUpgradeServerResponse(C_BackYardMineUpgradeResponse response)
    {
        if(detailInfoCache.backyardMineID == response.backYardMineDetailInfo.backyardMineID)
        {
            ApplyInfo(response.backYardMineDetailInfo);
        }
    }

}
