/*
 * Draws one mine slot: an icon from the mine type config, the owner name and pickaxe while an
 * opponent holds it, a ruin icon once the held time reaches a fixed limit, and a name colored by
 * level. Clicking hands the cached area id and mine info to the shared popup. UpdateMineInfo
 * redraws only for a mine with the same id.
 */
using UnityEngine;

public class CliffMountainMiningDetailFieldSingleMine : MonoBehaviour
{

    public GameObject ownerRoot;
    public UILabel ownerNameLabel;

    public UISprite mineSprite;
    public UILabel mineNameLabel;

    public GameObject pickAxe;
    int areaIDCache;
    C_CliffMountainMineInfo infoCache;
    public void ApplyInfo(int inputAreaID, C_CliffMountainMineInfo inputInfo)
    {
        areaIDCache = inputAreaID;
        infoCache = inputInfo;
        MineConfigManager.MineTypeConfig mineTypeConfig = MineConfigManager.GetMineTypeConfig(inputInfo.mineType);
        mineSprite.spriteName = mineTypeConfig.mineIcon;
        mineSprite.MakePixelPerfect();

       



        // The mine counts as owned only when opponentInfo exists and its ID is positive.
        if (inputInfo.opponentInfo != null && inputInfo.opponentInfo.ID > 0)
        {
            ownerRoot.SetActive(true);
            pickAxe.SetActive(true);
          

            ownerNameLabel.text = inputInfo.opponentInfo.name;

            // Elapsed time since ownTime is subtracted from 28800000 ms. For example, ownTime 1000
            // and now 28801000 gives 0, so the ruin icon is shown.
            if ((28800000L - (GameTimeManager.instance.Local_MS - inputInfo.ownTime)) <= 0)
            {
                mineSprite.spriteName = "Ruin";
                mineSprite.MakePixelPerfect();
            }


        }
        else
        {
            ownerRoot.SetActive(false);
            pickAxe.SetActive(false);

            Debug.LogWarning((28800000L - (inputInfo.quitTime - inputInfo.ownTime)));
            // With no owner, the span from ownTime to quitTime is used instead of the current
            // time.
            if ((28800000L - (inputInfo.quitTime - inputInfo.ownTime)) <= 0)
            {
                mineSprite.spriteName = "Ruin";
                mineSprite.MakePixelPerfect();
            }


            
        }

       

        // A level other than 1, 2 or 3 leaves the label text from the previous apply.
        if (inputInfo.level==1)
        {
            mineNameLabel.text = "[FFFF00]低级" + mineTypeConfig.mineName;
        }
        else if (inputInfo.level == 2)
        {
            mineNameLabel.text = "[B400FF]中级" + mineTypeConfig.mineName;
        }
        else if (inputInfo.level == 3)
        {
            mineNameLabel.text = "[FF8200]高级" + mineTypeConfig.mineName;
        }
        
    }
    #region Btns
    public void OnSingleMineClicked()
    {
        UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.thePopUp.ApplyInfo(areaIDCache, infoCache);
    }	
    #endregion

    #region 只要有矿发生了变化，这里都应该同步。
    public void UpdateMineInfo(C_CliffMountainMineInfo inputMineInfo)
    {
        // Before the first ApplyInfo, infoCache is null and every update is ignored.
        if (infoCache != null && infoCache.id == inputMineInfo.id)
        {
            ApplyInfo(areaIDCache, inputMineInfo);
        }
    }
    #endregion

}
