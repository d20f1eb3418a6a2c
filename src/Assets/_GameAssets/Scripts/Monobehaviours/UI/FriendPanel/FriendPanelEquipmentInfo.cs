/*
 * Shows one equipment slot in a friend's detail view. ApplyInfo fills the slot from a retinue or a
 * weapon, and Init shows an empty placeholder chosen by listIndex. When the rank config's rarity
 * colour is above 8, a shining overlay is cloned once from a template on GameMain, then reused or
 * hidden on later calls.
 */
using UnityEngine;

/// <summary>
/// 挂在某个装备图标上
/// </summary>
public class FriendPanelEquipmentInfo : MonoBehaviour {
    public UISprite equipmentBg;
    public UISprite equipmentIcon;
    public UILabel rankPlusValueLabel;
    /// <summary>
    /// Slot position 0 to 9 that Init maps to a placeholder icon; any other value leaves the icon
    /// name empty.
    /// </summary>
    public int listIndex;

    /// <summary>
    /// Created only on first need and kept afterwards. Each ApplyInfo shows or hides it, and Init
    /// hides it.
    /// </summary>
    GameObject shinningEffect;

    public void ApplyInfo(C_Retinue targetRetinue)
    {
        equipmentIcon.gameObject.SetActive(true);
        RetinueConfigManger.RetinueConfig targetRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
        equipmentIcon.spriteName = targetRetinueConfig.portrait;

        equipmentBg.gameObject.SetActive(true);
        RetinueConfigManger.RetinueRankConfig curRetinueRankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
        // The background sprite name is the fixed prefix plus the rarity name of the rank's colour
        // id.
        equipmentBg.spriteName = "ItemBack_" + HelperTools.GetRarityName(curRetinueRankConfig.rarityColorID);
        rankPlusValueLabel.text = curRetinueRankConfig.suffix;

        // Above 8 the overlay is shown: it is parented beside the background at the same spot and
        // size, with depth one higher so it draws on top, then tinted by the same colour id.
        if(RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID > 8){
            if(shinningEffect == null){
                shinningEffect = (GameObject)GameObject.Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);
                shinningEffect.transform.parent = equipmentBg.transform.parent;
                shinningEffect.transform.localPosition = equipmentBg.transform.localPosition;
                shinningEffect.transform.localScale = Vector3.one;

                UISprite shinningSprite = shinningEffect.GetComponent<UISprite>();
                UISprite equipmentSprite = equipmentBg.GetComponent<UISprite>();
                shinningSprite.depth = equipmentSprite.depth + 1;
                shinningSprite.width = equipmentSprite.width;
                shinningSprite.height = equipmentSprite.height;
            }else{
                shinningEffect.SetActive(true);
            }

            HelperTools.SetShinningEffectColor(shinningEffect, RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID);
        }else if(shinningEffect != null){
            shinningEffect.SetActive(false);
        }
    }

    public void ApplyInfo(C_Weapon targetWeapon)
    {
        equipmentIcon.gameObject.SetActive(true);
        equipmentBg.gameObject.SetActive(true);
        // The weapon icon sprite is named by the item id, and MakePixelPerfect sizes it to that
        // sprite.
        equipmentIcon.spriteName = targetWeapon.ItemID.ToString();
        equipmentIcon.MakePixelPerfect();
        equipmentBg.spriteName = HelperTools.GetEquipmentRaritySpriteName(targetWeapon);
        EquipmentConfigManger.EquipmentRankConfig targetEquipmentRankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank);
        rankPlusValueLabel.text = targetEquipmentRankConfig.suffix;

        if(EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank).rarityColorID > 8){
            if(shinningEffect == null){
                shinningEffect = (GameObject)GameObject.Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);
                // Unlike the retinue case, the weapon overlay hangs under this slot's own
                // transform.
                shinningEffect.transform.parent = this.transform;
                shinningEffect.transform.localPosition = equipmentBg.transform.localPosition;
                shinningEffect.transform.localScale = Vector3.one;

                UISprite shinningSprite = shinningEffect.GetComponent<UISprite>();
                UISprite equipmentSprite = equipmentBg.GetComponent<UISprite>();
                shinningSprite.depth = equipmentSprite.depth + 1;
                // Scaled by integer math, multiplying before dividing. For example, a 90 by 120
                // background gives a 78 by 112 overlay.
                shinningSprite.width = equipmentSprite.width * 78 / 90;
                shinningSprite.height = equipmentSprite.height * 112 / 120;
            }else{
                shinningEffect.SetActive(true);
            }

            HelperTools.SetShinningEffectColor(shinningEffect, EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank).rarityColorID);
        }else if(shinningEffect != null){
            shinningEffect.SetActive(false);
        }
    }

        /// <summary>
    /// emptyinfo
    /// </summary>
    public void Init(bool isRetinue)
    {
        // Empty slot: a retinue uses a fixed background and icon regardless of listIndex, while
        // equipment uses the white rarity background and the slot's name as its icon.
        string weaponName = string.Empty;
        switch (listIndex)
        {
            case 0:
                weaponName = "Weapon";
                break;
            case 1:
                weaponName = "Ring";
                break;
            case 2:
                weaponName = "Necklace";
                break;
            case 3:
                weaponName = "Gloves";
                break;
            case 4:
                weaponName = "DeputyWeapon";
                break;
            case 5:
                weaponName = "Breastplate";
                break;
            case 6:
                weaponName = "Pants";
                break;
            case 7:
                weaponName = "Boots";
                break;
            case 8:
                weaponName = "Helmet";
                break;
            case 9:
                weaponName = "Scapula";
                break;
        }
        equipmentBg.spriteName = isRetinue ? "ItemBack_Orange" : "EquipmentRarityWhite";
        equipmentIcon.spriteName = isRetinue ? "EntoureageBg" : weaponName;
        rankPlusValueLabel.text = string.Empty;
        if (shinningEffect != null)
        {
            shinningEffect.SetActive(false);
        }
    }
}
