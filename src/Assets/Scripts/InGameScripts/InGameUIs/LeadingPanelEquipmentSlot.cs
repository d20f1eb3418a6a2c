/*
 * One equipment slot on the leading panel. ApplyInfo sorts the slot into three cases: equipped,
 * empty with a spare item of this type available, or empty with none. It then sets the icon,
 * rarity frame, rank suffix, aptitude mark, alert mark, awake level and an optional shine effect.
 * The stored case decides whether a click shows where to get the item or goes to the panel's slot
 * handler.
 */
using System.Collections.Generic;
using UnityEngine;

public class LeadingPanelEquipmentSlot : MonoBehaviour
{
    public EquipmentHUD theLeadingPanel;
    public int equipmentTypeID;
    public UISprite equipmentIcon;
    public GameObject greenPlusIcon;
    public UISprite raritySprite;
    public UILabel rankPlusValueLabel;
    public UISprite aptitudeMark;
    public UILabel awakeLevelLabel;
    /// <summary>
    /// Set by ApplyInfo and read by OnClick; before the first ApplyInfo it holds the default value
    /// 0, which matches none of the named cases.
    /// </summary>
    private equipmentSlotType recentType;
    public SingleAlertMark theSingleAlertMark;

    private GameObject shinningEffect;
    public UISprite awakeSprite;

    private enum equipmentSlotType
    {
        Equipped = 1,
        NotEquipped = 2,
        NotAny = 3
    }

    /// <summary>
    /// Called every frame so the helper can keep the awake-level and rank labels up to date.
    /// </summary>
    public void Update()
    {
        HelperTools.UpdateAwakeLevelLabelAndPlusValue(awakeLevelLabel, rankPlusValueLabel);
    }

    //装备栏情形：
    //第一种：创建了，有装备
    //第二种：创建了，无装备，有此类型的未装备装备
    //第三种：创建了，无装备，无此类型的未装备装备
    public void ApplyInfo(C_Weapon inputInfo)
    {
        // A null weapon means the slot is empty; the green plus shows only if an unequipped item
        // of this slot's type exists for the current equipment set.
        if (inputInfo == null)
        {
            raritySprite.gameObject.SetActive(true);
            raritySprite.spriteName = "EquipmentRarityWhite";
            //无装备
            //判断是否有可以装备的未穿戴装备 以此判断是否显示绿色+号
            bool hasNotEquippedEquipmentOfThisSlotType = false;
            // General equipment checks the list of unequipped weapons; other sets check every
            // weapon against that set's equipped-ID list.
            if (UIMain.Instance.theLeadingPanel.recentSelectingType == EquipmentHUD.EquipmentSetType.GeneralEquipment)
            {
                for (int i = 0; i < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; i++)
                {
                    if (GameData.Instance.playerInfo.notEquipppedWeaponList[i].equipmentType == equipmentTypeID)
                    {
                        hasNotEquippedEquipmentOfThisSlotType = true;
                    }
                }
            }
            else
            {
                int equippedID = -1;
                List<int> equippedList = new List<int>();
                if (UIMain.Instance.theLeadingPanel.recentSelectingType == EquipmentHUD.EquipmentSetType.HangUpEquipment)
                {
                    equippedList = GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp;
                }
                else if (UIMain.Instance.theLeadingPanel.recentSelectingType == EquipmentHUD.EquipmentSetType.PeakEquipment)
                {
                    equippedList = GameData.Instance.playerInfo.Weapons.EquippedIDsPeak;
                }
                // If the selected set is neither hang-up nor peak, the list stays empty, so any
                // weapon of this type counts as available.
                for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++)
                {
                    if (GameData.Instance.playerInfo.Weapons.Weapons[i].equipmentType == equipmentTypeID)
                    {
                        if (equippedList.Contains(GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID) == false)
                        {
                            hasNotEquippedEquipmentOfThisSlotType = true;
                        }
                    }
                }
            }

            if (hasNotEquippedEquipmentOfThisSlotType == true)
            {
                greenPlusIcon.SetActive(true);
                recentType = equipmentSlotType.NotEquipped;
            }
            else
            {
                greenPlusIcon.SetActive(false);
                recentType = equipmentSlotType.NotAny;
            }

            equipmentIcon.gameObject.SetActive(true);
            EquipmentSourceConfigManager.EquipmentSourceConfig equipmentSourceConfig =
                EquipmentSourceConfigManager.GetEquipmentSource(equipmentTypeID);
            // An empty slot shows the placeholder icon for its type from the source config.
            equipmentIcon.spriteName = equipmentSourceConfig.equipmentIcon;

            theSingleAlertMark.ApplyInfo(false);
            rankPlusValueLabel.text = string.Empty;
            if (aptitudeMark != null)
                aptitudeMark.gameObject.SetActive(false);

            // 觉醒等级 和 shine效果
            awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel
                , null, 0);
            if (shinningEffect != null)
            {
                shinningEffect.SetActive(false);
            }
        }
        else
        {
            equipmentIcon.gameObject.SetActive(true);
            greenPlusIcon.SetActive(false);

            raritySprite.gameObject.SetActive(true);
            equipmentIcon.spriteName = inputInfo.ItemID.ToString();
            equipmentIcon.MakePixelPerfect();
            raritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(inputInfo);
            theSingleAlertMark.ApplyInfo(inputInfo.needToShowWarningMark);
            EquipmentConfigManger.EquipmentRankConfig equipmentRankConfig =
                EquipmentConfigManger.GetEquipmentRankConfig(inputInfo.rank);
            rankPlusValueLabel.text = equipmentRankConfig.suffix;

            EquipmentConfigManger.EquipmentConfig equipmentConfig =
                EquipmentConfigManger.GetEquipmentConfig(inputInfo.ItemID);

            // The aptitude mark is chosen from the sum of the item's seven base stats.
            HelperTools.SetApptitudeMarkSprite(aptitudeMark
                , equipmentConfig.HP
                  + equipmentConfig.damage
                  + equipmentConfig.damageReduction
                  + equipmentConfig.criticalRate
                  + equipmentConfig.criticalDamage
                  + equipmentConfig.parryRate
                  + equipmentConfig.parryDamage);

            recentType = equipmentSlotType.Equipped;

            // 觉醒等级 和 shine效果
            if (EquipmentConfigManger.GetEquipmentRankConfig(inputInfo.rank).rarityColorID > 8)
            {
                if (shinningEffect == null)
                {
                    shinningEffect = Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO) as GameObject;
                    shinningEffect.transform.parent = transform;
                    shinningEffect.transform.localPosition = raritySprite.transform.localPosition;
                    shinningEffect.transform.localScale = Vector3.one;
                    UISprite srUI = shinningEffect.GetComponent<UISprite>();
                    UISprite lvSR = raritySprite.GetComponent<UISprite>();
                    srUI.depth = raritySprite.depth + 1;
                    // The shine is scaled to 78/90 of the frame's width and 112/120 of its height.
                    // For example, a 90 × 120 frame gives 78 × 112, and 180 × 240 gives 156 × 224.
                    srUI.width = raritySprite.width * 78 / 90;
                    srUI.height = raritySprite.height * 112 / 120;
                }
                else
                {
                    shinningEffect.SetActive(true);
                }

                HelperTools.SetShinningEffectColor(shinningEffect, EquipmentConfigManger.GetEquipmentRankConfig(inputInfo.rank).rarityColorID);
            }
            else
            {
                if (shinningEffect != null)
                {
                    shinningEffect.SetActive(false);
                }
            }

            awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel
                , null, inputInfo.awakeLevel);
        }
    }

    public void OnClick()
    {
        // Only a slot with no usable item shows where to get one; equipped slots and slots with a
        // green plus both go to the panel's handler.
        if (recentType == equipmentSlotType.NotAny)
        {
            UIMain.Instance.ShowHowToGetIt(equipmentTypeID);
        }
        else
        {
            theLeadingPanel.OnEquipmentSlotClicked(equipmentTypeID);
        }
    }
}
