/*
 * Target-selection panel with three tabs: equipment, retinues and the player's own wishes. Each
 * tab turns its own check sprite on and the other two off, then refills the shared selecting prop
 * root using the root panel's rank cache.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelSelectingTargetPanel : MonoBehaviour
{
    public WishPanel theRootPanel;

    public WishPanelSelectingPropRoot theSelectingPropRoot;

    public GameObject checkSpriteOnEquimentBtn;

    public GameObject checkSpriteOnRetinueBtn;

    public GameObject checkSpriteOnMyWishBtn;

    public void CreateEquipmentList()
    {
        
        this.checkSpriteOnEquimentBtn.SetActive(true);
        this.checkSpriteOnRetinueBtn.SetActive(false);
        this.checkSpriteOnMyWishBtn.SetActive(false);
        // The weapon list goes to the weapon overload, which groups weapons, sorts them by rarity
        // and keeps one weapon per crack ID.
        this.theSelectingPropRoot.ApplyInfo(GameData.Instance.playerInfo.Weapons.Weapons, this.theRootPanel.wishRankDetailListCache);
    }

    public void CreateRetinueList()
    {
        this.checkSpriteOnEquimentBtn.SetActive(false);
        this.checkSpriteOnRetinueBtn.SetActive(true);
        this.checkSpriteOnMyWishBtn.SetActive(false);
        // The player's retinue list is passed directly, so the prop root's in-place sort reorders
        // it.
        this.theSelectingPropRoot.ApplyInfo(GameData.Instance.playerInfo.retinueList, this.theRootPanel.wishRankDetailListCache);
    }

    public void CreateMyWishList()
    {
        //删选出item数量大于0的葫芦
        List<C_Item> filteredItemList = new List<C_Item>();
        // Turns each rank entry with a positive myNum into a one-count item built from that
        // entry's item config. The prop root later maps each crack item back to an owned weapon or
        // retinue.
        for(int i = 0; i < this.theRootPanel.wishRankDetailListCache.Count; ++i)
        {
            if(this.theRootPanel.wishRankDetailListCache[i].myNum > 0)
            {
                ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(this.theRootPanel.wishRankDetailListCache[i].itemID);
                C_Item cItem = new C_Item();
                cItem.ItemID = itemConfig.ID;
                cItem.type = itemConfig.itemType;
                cItem.Num = 1;
                filteredItemList.Add(cItem);
            }
            
        }
        this.checkSpriteOnEquimentBtn.SetActive(false);
        this.checkSpriteOnRetinueBtn.SetActive(false);
        this.checkSpriteOnMyWishBtn.SetActive(true);
        this.theSelectingPropRoot.ApplyInfo(filteredItemList, this.theRootPanel.wishRankDetailListCache);
    }

    public void OnEquipmentBtnClicked()
    {
        this.CreateEquipmentList();
    }

    public void OnRetinueBtnClicked()
    {
        this.CreateRetinueList();
    }

    public void OnMyWishBtnClicked()
    {
        this.CreateMyWishList();
    }

    public void OnReturnBtnClicked()
    {
        this.theRootPanel.ShiftToSelectedResultPanel();
    }
}
