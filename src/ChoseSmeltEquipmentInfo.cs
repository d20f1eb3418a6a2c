/*
 * Fills one weapon entry of the smelt selection list from the weapon and its config, and on click
 * queues that weapon alone for rebirth. ApplyInfo must run before a click, since it is what sets
 * weaponCache.
 */
using UnityEngine;

public class ChoseSmeltEquipmentInfo : MonoBehaviour
{
    public UILabel equipmentNameLabel;
    public UISprite equipmentIconSprite;
    public UISprite equipmentRaritySprite;
    public EquipmentStarRoot theEquipmentStarRoot;
    public UISprite apptitudeMark;
    public RebornSmeltDetail theRebornSmeltDetail;
    public EquipmentDetailEnchantDetailRoot theEnchantRoot;

    private C_Weapon weaponCache;
	
    public void ApplyInfo(C_Weapon targetWeapon)
    {
        weaponCache = targetWeapon;

        EquipmentConfigManger.EquipmentConfig weaponConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);

        equipmentNameLabel.text = HelperTools.AssembleEquimentName(targetWeapon.rank, weaponConfig.name, targetWeapon.awakeLevel);

        // The icon sprite is looked up by the config ID.
        equipmentIconSprite.spriteName = weaponConfig.ID.ToString();
        equipmentRaritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(targetWeapon.rank);
        theEquipmentStarRoot.SetStarNum(targetWeapon.raise);

		HelperTools.SetApptitudeMarkSprite(apptitudeMark, weaponConfig);

        theEnchantRoot.ApplyInfo(targetWeapon);
    }

    void OnClick()
    {
        // The reborn lists are static and shared with RebornSmeltDetail; clearing weapons,
        // retinues and rebirth items first leaves this weapon as the only entry when RebornSmelt
        // runs.
        if (RebornSmeltDetail.rebornWeaponList.Count > 0)
        {
            RebornSmeltDetail.rebornWeaponList.Clear();
        }

        if (RebornSmeltDetail.rebornRetinueList.Count > 0)
        {
            RebornSmeltDetail.rebornRetinueList.Clear();
        }

        //重生物品列表位置初始化
        RebornSmeltDetail.rebirthItemList.Clear();

        RebornSmeltDetail.rebornWeaponList.Add(weaponCache);
        Debug.Log(weaponCache.ItemID);
        theRebornSmeltDetail.RebornSmelt();
    }
}
