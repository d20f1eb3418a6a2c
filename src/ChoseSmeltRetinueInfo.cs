/*
 * Fills one retinue entry of the smelt selection list and on click queues that retinue alone for
 * rebirth through RebornSmeltDetail. retinueCache is set only by ApplyInfo, so that call must come
 * first.
 */
using UnityEngine;

public class ChoseSmeltRetinueInfo : MonoBehaviour
{
    public UISprite retinueIcon;
    public UILabel retinueNameLabel;
    public EntourageStarRoot theStarRoot;
    public UISprite apptitudeMark;
    public EntourageDetailGemSlot[] runeSlotList;
    public RebornSmeltDetail theRebornSmeltDetail;

    private C_Retinue retinueCache;
    public void ApplyInfo(C_Retinue inputInfo)
    {
        retinueCache = inputInfo;

        RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(inputInfo.ItemID);
        retinueIcon.spriteName = config.portrait;
        retinueNameLabel.text = HelperTools.AssembleRetinueName(inputInfo.rank, config.prefix + config.name, inputInfo.awakeLevel);
        theStarRoot.SetStarNum(inputInfo.raise);
        HelperTools.SetApptitudeMarkSprite(apptitudeMark, config);
        // Slots are filled by index from runeInSlotList, which must hold at least as many entries
        // as runeSlotList.
        for (int i = 0; i < runeSlotList.Length; i++)
        {
            runeSlotList[i].ApplyInfo(inputInfo.runeInSlotList[i], -1, false);
        }
    }

    void OnClick()
    {
        // Both static lists are emptied so that this retinue is the only one RebornSmelt sees;
        // rebirthItemList is not cleared here.
        if (RebornSmeltDetail.rebornRetinueList.Count > 0)
        {
            RebornSmeltDetail.rebornRetinueList.Clear();
        }

        if (RebornSmeltDetail.rebornWeaponList.Count > 0)
        {
            RebornSmeltDetail.rebornWeaponList.Clear();
        }

        RebornSmeltDetail.rebornRetinueList.Add(retinueCache);
        Debug.Log(retinueCache.ItemID);
        theRebornSmeltDetail.RebornSmelt();
    }
}
