/*
 * Fills one NGUI item slot from one of five data shapes: a reward entry, an inventory item, a
 * weapon, a relic or a retinue. It sets the icon sprite, rarity backdrop, name, count, crack and
 * aptitude marks, EN badge, glow effect and relic markers. Each ApplyInfo overload picks an atlas
 * and sprite from the entry's type code and reads the matching config tables. It then calls shared
 * helpers that create or toggle the glow, aptitude mark and relic markers, building them the first
 * time they are needed and reusing them after that. The reward, item and relic overloads store
 * their argument in one of three caches and clear the other two, and OnClick later reads those
 * caches to open a tips or relic popup.
 */
using UnityEngine;

/// <summary>
/// The slot is meant to be refilled many times, so each ApplyInfo call sets every widget it cares
/// about. A widget that a branch does not touch keeps whatever state the previous fill left on it.
/// </summary>
public class GeneralItem : MonoBehaviour {
    /// <summary>
    /// This can be left unassigned in the scene. CreateApptitudeMark then builds it by cloning
    /// crackSprite, and from then on this field holds that clone.
    /// </summary>
    public UISprite apptitudeMark;
    /// <summary>
    /// Switched on for the reward types EquipmentCrack and RetinueCrack and for item types 1 and 2,
    /// and off for the other branches. It is also the template and depth reference for a generated
    /// aptitude mark, and ShowRelicPositionAndStarMark moves it to the top of the relic depth
    /// stack.
    /// </summary>
    public GameObject crackSprite;
    /// <summary>
    /// When true, the reward and item overloads resize the icon to its sprite's native size and
    /// then enlarge small ones; see the check after each type switch.
    /// </summary>
    public bool needToSetToPerfectForIcon = false;
    public UISprite generalItemIcon = null;
    /// <summary>
    /// Its sprite is named "ItemBack_" followed by a rarity name. The final name is read back to
    /// decide on wholeRetinueEffect, and its position, size and depth anchor the glow and the relic
    /// markers.
    /// </summary>
    public UISprite theItemRarityBack;

    /// <summary>
    /// Shows the entry's amount. It is blanked for whole equipment and retinue entries (reward
    /// Equipment/Retinue, item types 6 and 7) and for relics.
    /// </summary>
    public UILabel generalItemNumLabel = null;
    public UILabel nameLabel = null;
    /// <summary>
    /// The equipment and retinue EN marks share ENnumLabel. Each branch switches on only the mark
    /// for its own side, and only when the config's ENnum is above zero.
    /// </summary>
    public GameObject equipmentENMark;
    public GameObject retinueENMark;
    public UILabel ENnumLabel;
    /// <summary>
    /// Turned off at the start of each reward, item and relic fill. It comes back on for whole
    /// equipment and retinue entries. For crack entries and for Red or Pink rarity backs, it comes
    /// back on only when alsoShowWhenIsRetinueCrack is set.
    /// </summary>
    public GameObject wholeRetinueEffect;
    public bool alsoShowWhenIsRetinueCrack = false;

    /// <summary>
    /// When set, OnClick returns at once and no popup opens.
    /// </summary>
    public bool skipOnClick = false;

    /// <summary>
    /// After the reward, item or relic overload runs, at most one of these three caches is
    /// non-null. The weapon and retinue overloads leave them unchanged, so OnClick then acts on
    /// whatever an earlier fill cached.
    /// </summary>
    C_RewardItem operatingRewardItemCache = null;
    C_Item operatingItemCache = null;
    C_Relic operatingRelicCache = null;

    /// <summary>
    /// Created the first time a rarity of 9 or more is shown. After that it is only toggled and
    /// recoloured, never destroyed.
    /// </summary>
    GameObject shinningEffect = null;

    /// <summary>
    /// These can be assigned in the scene. Otherwise ShowRelicPositionAndStarMark creates them as
    /// clones of the icon object, and every non-relic fill hides them.
    /// </summary>
    public GameObject relicPositionMark;
    public GameObject relicStarMark;

    /// <summary>
    /// Holds the inventory item from the last cache-setting fill, or null. A reward entry with an
    /// enum value of 13 or more also ends up here, in its converted C_Item form.
    /// </summary>
    public C_Item OperatingItemCache {
        get {
            return operatingItemCache;
        }
    }

    /// <summary>
    /// Dispatches on REWARD_ITEM_TYPE. Each branch picks the atlas and sprite, rarity back, glow,
    /// crack and aptitude marks and name. A shared tail then sizes the icon, writes the count,
    /// rechecks the effect and hides the relic markers.
    /// </summary>
    public void ApplyInfo(C_RewardItem targetItem) {
        // Enum values of 13 and above have no branch here. The entry is converted to its C_Item
        // form and handed to the item overload. That overload caches the item rather than this
        // reward, so the cache lines below are skipped.
        if ((int)targetItem.Type >= 13) {
            C_Item temp = targetItem.GetCItemVersion();
            ApplyInfo(temp);
            return;
        }

        // Record the reward for OnClick and drop any item or relic left over from an earlier fill.
        operatingRewardItemCache = targetItem;
        operatingItemCache = null;
        operatingRelicCache = null;
        // The slot may have been hidden by Hide, and every fill turns it back on.
        gameObject.SetActive(true);
        // Start from a neutral state, with the effect, both EN marks and the EN label off, so that
        // only the matching branch below decides what comes back.
        if (wholeRetinueEffect != null) {
            wholeRetinueEffect.SetActive(false);
        }

        if (equipmentENMark != null) {
            this.equipmentENMark.SetActive(false);
            this.retinueENMark.SetActive(false);
            ENnumLabel.gameObject.SetActive(false);
        }

        // Crack entries take their icon, rarity and name from the item config. The EN count comes
        // from the equipment config linked to that crack through GetEquipmentConfigForTargetCrack.
        if (targetItem.Type == REWARD_ITEM_TYPE.EquipmentCrack) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ID);

            generalItemIcon.spriteName = itemConfig.icon;

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if (crackSprite != null) {
                crackSprite.SetActive(true);
            } else {
                // A missing crack sprite is only logged, and the fill carries on.
                Debug.LogError("CrackSprite is NULL");
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (this.ENnumLabel != null) {
                EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(itemConfig.ID);

                if (equipmentConfig.ENnum > 0) {
                    this.equipmentENMark.SetActive(true);
                    this.ENnumLabel.gameObject.SetActive(true);
                    this.ENnumLabel.text = equipmentConfig.ENnum.ToString();
                } else {
                    this.equipmentENMark.SetActive(false);
                    this.ENnumLabel.gameObject.SetActive(false);
                }
            }

            // A crack entry gets the whole effect only when the inspector flag opts in.
            if (wholeRetinueEffect != null && this.alsoShowWhenIsRetinueCrack) {
                wholeRetinueEffect.SetActive(true);
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.RetinueCrack) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.retinueIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ID);

            generalItemIcon.spriteName = itemConfig.icon;

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if (crackSprite != null) {
                crackSprite.SetActive(true);
            } else {
                Debug.LogError("CrackSprite is NULL");
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (this.ENnumLabel != null) {
                RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemConfig.ID);

                if (retinueConfig.ENnum > 0) {
                    this.retinueENMark.SetActive(true);
                    this.ENnumLabel.gameObject.SetActive(true);
                    this.ENnumLabel.text = retinueConfig.ENnum.ToString();
                } else {
                    this.retinueENMark.SetActive(false);
                    this.ENnumLabel.gameObject.SetActive(false);
                }
            }

            if (wholeRetinueEffect != null && this.alsoShowWhenIsRetinueCrack) {
                wholeRetinueEffect.SetActive(true);
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.Gem || targetItem.Type == REWARD_ITEM_TYPE.Rune) {
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ID);

            if (itemConfig.atlas == "GemAtlas2") {
                generalItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas2;
            } else {
                generalItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas;
            }

            generalItemIcon.spriteName = itemConfig.icon;

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if(crackSprite != null){
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.ConsumeItem) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ID);
            
            generalItemIcon.spriteName = itemConfig.icon;

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }
            
            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.Equipment) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
            
            EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetItem.ID);
            
            generalItemIcon.spriteName = equipmentConfig.ID.ToString();

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(1);
            }

            CreateShinningEffect(1);

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            // The aptitude value is the sum of the seven stat fields. For example, HP 3 and damage
            // 2 with the rest at 0 gives 5, and HelperTools.SetApptitudeMarkSprite picks the mark
            // for 5.
            CreateApptitudeMark(equipmentConfig.HP + equipmentConfig.damage + equipmentConfig.damageReduction + equipmentConfig.criticalRate + equipmentConfig.criticalDamage + equipmentConfig.parryRate + equipmentConfig.parryDamage);

            SetAwakeSprite(0);
            
            if (nameLabel != null) {
                this.nameLabel.text = equipmentConfig.name;
            }

            if (this.ENnumLabel != null) {
                // This looks up the same config again by the ID just read, and the EN count comes
                // from that second lookup.
                EquipmentConfigManger.EquipmentConfig equipmentConfig2 = EquipmentConfigManger.GetEquipmentConfig(equipmentConfig.ID);
                
                if (equipmentConfig2.ENnum > 0) {
                    this.equipmentENMark.SetActive(true);
                    this.ENnumLabel.gameObject.SetActive(true);
                    this.ENnumLabel.text = equipmentConfig2.ENnum.ToString();
                } else {
                    this.equipmentENMark.SetActive(false);
                    this.ENnumLabel.gameObject.SetActive(false);
                }
            }

            // Whole equipment always shows the effect when the object exists, whatever the flag
            // says.
            if (wholeRetinueEffect != null) {
                wholeRetinueEffect.SetActive(true);
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.Retinue) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.retinueIconAtlas;
            
            RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(targetItem.ID);
            
            generalItemIcon.spriteName = retinueConfig.portrait;

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(1);
            }

            CreateShinningEffect(1);

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            // The aptitude is the sum of the three multipliers; for instance 1.2 + 1.5 + 0.8 =
            // 3.5.
            CreateApptitudeMark(retinueConfig.hpMultiplier + retinueConfig.dpsMultiplier + retinueConfig.hpsMultiplier);

            SetAwakeSprite(0);
            
            if (nameLabel != null) {
                this.nameLabel.text = retinueConfig.prefix + retinueConfig.name;
            }

            if (this.ENnumLabel != null) {
                RetinueConfigManger.RetinueConfig retinueConfig2 = RetinueConfigManger.GetRetinueConfig(retinueConfig.ID);
                
                if (retinueConfig2.ENnum > 0) {
                    this.retinueENMark.SetActive(true);
                    this.ENnumLabel.gameObject.SetActive(true);
                    this.ENnumLabel.text = retinueConfig2.ENnum.ToString();
                } else {
                    this.retinueENMark.SetActive(false);
                    this.ENnumLabel.gameObject.SetActive(false);
                }
            }

            if (wholeRetinueEffect != null) {
                wholeRetinueEffect.SetActive(true);
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.Gold) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(8);

            generalItemIcon.spriteName = "GoldIcon";

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }
            
            if (nameLabel != null) {
                this.nameLabel.text = LSCManager.GetLS(LSInfo.金币);
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.Crystal) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(9);

            generalItemIcon.spriteName = "CrystalIcon";

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }
            
            if (nameLabel != null) {
                this.nameLabel.text = LSCManager.GetLS(LSInfo.钻石);
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.Exp) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            
            generalItemIcon.spriteName = "XpIcon";
            
            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(1);
            }

            CreateShinningEffect(1);

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = LSCManager.GetLS(LSInfo.经验);
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.ArenaToken) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(11);

            generalItemIcon.spriteName = "ArenaTokenIcon";

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = LSCManager.GetLS(LSInfo.竞技场代币);
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.DamageLadderToken) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(12);

            generalItemIcon.spriteName = "LadderTokenIcon";

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = LSCManager.GetLS(LSInfo.伤害天梯代币);
            }
        } else if (targetItem.Type == REWARD_ITEM_TYPE.SecretStone || targetItem.Type == REWARD_ITEM_TYPE.MysteryStoneOre ||
            targetItem.Type == REWARD_ITEM_TYPE.RefreshStone || targetItem.Type == REWARD_ITEM_TYPE.SoulStone) {
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ID);
            
            if (itemConfig.atlas == "GemAtlas2") {
                generalItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas2;
            } else {
                generalItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas;
            }

            generalItemIcon.spriteName = itemConfig.icon;
            
            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }
            
            CreateShinningEffect(itemConfig.rarity);
            
            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }
            
            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }
            
            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }
        } 

        // This runs after the switch, so it sizes whichever sprite was chosen. MakePixelPerfect
        // sets the widget to its sprite's native size, and then anything 50 or narrower is forced
        // to 100×100. A 48-wide sprite becomes 100×100, while a 64×64 one stays as it is; only the
        // width is tested.
        if (needToSetToPerfectForIcon) {
            generalItemIcon.MakePixelPerfect();

            if (generalItemIcon.width <= 50) {
                generalItemIcon.width = 100;
                generalItemIcon.height = 100;
            }
        }

        if (generalItemNumLabel != null) {
            // Whole equipment and retinue show no count. Every other type gets its Num formatted
            // by HelperTools.TranslateDoubleToGString.
            if (targetItem.Type != REWARD_ITEM_TYPE.Equipment && targetItem.Type != REWARD_ITEM_TYPE.Retinue) {
                generalItemNumLabel.text = HelperTools.TranslateDoubleToGString(targetItem.Num);
            } else {
                generalItemNumLabel.text = string.Empty;
            }
        }

        // This reads the rarity back's final sprite name, so it has to run after the switch has
        // set it. A Red or Pink back turns the effect on only when alsoShowWhenIsRetinueCrack is
        // set.
        if (wholeRetinueEffect != null) {
            if (theItemRarityBack.spriteName == "ItemBack_Red" || theItemRarityBack.spriteName == "ItemBack_Pink") {
                if (alsoShowWhenIsRetinueCrack) {
                    wholeRetinueEffect.SetActive(true);
                }
            }
        }

        // Relic markers belong only to relic fills, so a slot that was reused after showing a
        // relic drops them here.
        HideRelicPositionAndStarMark();
    }

    /// <summary>
    /// Dispatches on the integer type code: 1 and 2 are cracks; 3, 4 and 15 use the gem atlases; 5
    /// and 16–20 are plain items; 6 is whole equipment and 7 whole retinue; 8–14 are fixed-icon
    /// entries; 33 is a relic, which is delegated. Any other code of 21 or more is treated as a
    /// plain item. Codes below 1 match no branch, so the icon, name and back keep what the previous
    /// fill set.
    /// </summary>
    public void ApplyInfo(C_Item targetItem) {
        operatingRewardItemCache = null;
        operatingItemCache = targetItem;
        operatingRelicCache = null;
        gameObject.SetActive(true);
        if (wholeRetinueEffect != null) {
            wholeRetinueEffect.SetActive(false);
        }
        
        if (equipmentENMark != null) {
            this.equipmentENMark.SetActive(false);
            this.retinueENMark.SetActive(false);
            ENnumLabel.gameObject.SetActive(false);
        }

        // This has the same content as the reward EquipmentCrack branch, only with the widgets set
        // in a different order. The order does not matter, because none of these steps reads
        // another's result.
        if (targetItem.type == 1) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
            
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);
            
            generalItemIcon.spriteName = itemConfig.icon;

            if (crackSprite != null) {
                crackSprite.SetActive(true);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if (this.ENnumLabel != null) {
                EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(itemConfig.ID);
                
                if (equipmentConfig.ENnum > 0) {
                    this.equipmentENMark.SetActive(true);
                    this.ENnumLabel.gameObject.SetActive(true);
                    this.ENnumLabel.text = equipmentConfig.ENnum.ToString();
                } else {
                    this.equipmentENMark.SetActive(false);
                    this.ENnumLabel.gameObject.SetActive(false);
                }
            }

            if (wholeRetinueEffect != null && this.alsoShowWhenIsRetinueCrack) {
                wholeRetinueEffect.SetActive(true);
            }
        } else if (targetItem.type == 2) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.retinueIconAtlas;
            
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);
            
            generalItemIcon.spriteName = itemConfig.icon;
            
            if (crackSprite != null) {
                crackSprite.SetActive(true);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }
            
            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);

            if (this.ENnumLabel != null) {
                RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemConfig.ID);

                if (retinueConfig.ENnum > 0) {
                    this.retinueENMark.SetActive(true);
                    this.ENnumLabel.gameObject.SetActive(true);
                    this.ENnumLabel.text = retinueConfig.ENnum.ToString();
                } else {
                    this.retinueENMark.SetActive(false);
                    this.ENnumLabel.gameObject.SetActive(false);
                }
            }

            if (wholeRetinueEffect != null && this.alsoShowWhenIsRetinueCrack) {
                wholeRetinueEffect.SetActive(true);
            }
        } else if (targetItem.type == 3 || targetItem.type == 4) {
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);

            if (itemConfig.atlas == "GemAtlas2") {
                generalItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas2;
            } else {
                generalItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas;
            }

            generalItemIcon.spriteName = itemConfig.icon;
            
            if(crackSprite != null){
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);
        } else if (targetItem.type == 5 || (targetItem.type >= 16 && targetItem.type <= 20)) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);
            
            generalItemIcon.spriteName = itemConfig.icon;

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }
            
            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }
            
            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);
        } else if (targetItem.type == 6) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
            
            EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetItem.ItemID);
            
            ItemConfigManager.ItemConfig relatedCrackItemConfig = ItemConfigManager.GetItemConfig(equipmentConfig.crackID);
            
            generalItemIcon.spriteName = equipmentConfig.ID.ToString();
            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            CreateApptitudeMark(equipmentConfig.HP + equipmentConfig.damage + equipmentConfig.damageReduction + equipmentConfig.criticalRate + equipmentConfig.criticalDamage + equipmentConfig.parryRate + equipmentConfig.parryDamage);

            SetAwakeSprite(0);
            
            if (nameLabel != null) {
                this.nameLabel.text = equipmentConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(relatedCrackItemConfig.rarity);
            }

            CreateShinningEffect(relatedCrackItemConfig.rarity);

            if (this.ENnumLabel != null) {
                EquipmentConfigManger.EquipmentConfig equipmentConfig2 = EquipmentConfigManger.GetEquipmentConfig(equipmentConfig.ID);
                
                if (equipmentConfig2.ENnum > 0) {
                    this.equipmentENMark.SetActive(true);
                    this.ENnumLabel.gameObject.SetActive(true);
                    this.ENnumLabel.text = equipmentConfig2.ENnum.ToString();
                } else {
                    this.equipmentENMark.SetActive(false);
                    this.ENnumLabel.gameObject.SetActive(false);
                }
            }

            if (wholeRetinueEffect != null) {
                wholeRetinueEffect.SetActive(true);
            }
        } else if (targetItem.type == 7) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.retinueIconAtlas;
            
            RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(targetItem.ItemID);
            // As with equipment, the rarity is taken from the item config of the linked crack,
            // here found through relatedCrackNumID.
            ItemConfigManager.ItemConfig relatedCrackItemConfig = ItemConfigManager.GetItemConfig(retinueConfig.relatedCrackNumID);

            generalItemIcon.spriteName = retinueConfig.portrait;
            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }
            
            CreateApptitudeMark(retinueConfig.hpMultiplier + retinueConfig.dpsMultiplier + retinueConfig.hpsMultiplier);

            SetAwakeSprite(0);
            
            if (nameLabel != null) {
                this.nameLabel.text = retinueConfig.prefix + retinueConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(relatedCrackItemConfig.rarity);
            }
            
            CreateShinningEffect(relatedCrackItemConfig.rarity);

            if (this.ENnumLabel != null) {
                RetinueConfigManger.RetinueConfig retinueConfig2 = RetinueConfigManger.GetRetinueConfig(retinueConfig.ID);
                
                if (retinueConfig2.ENnum > 0) {
                    this.retinueENMark.SetActive(true);
                    this.ENnumLabel.gameObject.SetActive(true);
                    this.ENnumLabel.text = retinueConfig2.ENnum.ToString();
                } else {
                    this.retinueENMark.SetActive(false);
                    this.ENnumLabel.gameObject.SetActive(false);
                }
            }
            
            if (wholeRetinueEffect != null) {
                wholeRetinueEffect.SetActive(true);
            }
        } else if (targetItem.type == 8) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(8);

            generalItemIcon.spriteName = "GoldIcon";

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);
        } else if (targetItem.type == 9) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(9);

            generalItemIcon.spriteName = "CrystalIcon";

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }
            
            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);
        } else if (targetItem.type == 10) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            
            generalItemIcon.spriteName = "XpIcon";
            
            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = LSCManager.GetLS(LSInfo.经验);
            }
            
            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(1);
            }

            CreateShinningEffect(1);
        } else if (targetItem.type == 11) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(11);

            generalItemIcon.spriteName = "ArenaTokenIcon";

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);
        } else if (targetItem.type == 12) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(12);

            generalItemIcon.spriteName = "LadderTokenIcon";

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);
        } else if (targetItem.type == 13) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(13);

            generalItemIcon.spriteName = "GemEssence";

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);
        } else if (targetItem.type == 14) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(14);
            
            generalItemIcon.spriteName = "RuneEnergy";

            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);
        } else if (targetItem.type == 15) {
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);

            if (itemConfig.atlas == "GemAtlas2") {
                generalItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas2;
            } else {
                generalItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas;
            }

            generalItemIcon.spriteName = itemConfig.icon;

            if(crackSprite != null){
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }

            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }

            CreateShinningEffect(itemConfig.rarity);
        }else if(targetItem.type == 33){
            ApplyInfo(GameData.Instance.playerInfo.GetRelic(targetItem.ItemID));
            return;
        }
        else if (targetItem.type >= 21) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);
            
            generalItemIcon.spriteName = itemConfig.icon;
            
            if (crackSprite != null) {
                crackSprite.SetActive(false);
            }

            if (this.apptitudeMark != null) {
                this.apptitudeMark.gameObject.SetActive(false);
            }

            if (nameLabel != null) {
                this.nameLabel.text = itemConfig.name;
            }
            
            if (theItemRarityBack != null) {
                theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            }
            
            CreateShinningEffect(itemConfig.rarity);
        }

        // The same sizing rule as in the reward overload: native size first, then widths of 50 or
        // less are forced to 100×100.
        if (needToSetToPerfectForIcon) {
            generalItemIcon.MakePixelPerfect();

            if (generalItemIcon.width <= 50) {
                generalItemIcon.width = 100;
                generalItemIcon.height = 100;
            }
        }
        
        if (generalItemNumLabel != null) {
            // Type codes 6 and 7 (whole equipment and retinue) show no count, matching the reward
            // overload.
            if (targetItem.type != 6 && targetItem.type != 7) {
                generalItemNumLabel.text = HelperTools.TranslateDoubleToGString(targetItem.Num);
            } else {
                generalItemNumLabel.text =  string.Empty;
            }
        }

        // As in the reward overload, this depends on the rarity back having been set earlier in
        // this call.
        if (wholeRetinueEffect != null) {
            if (theItemRarityBack.spriteName == "ItemBack_Red" || theItemRarityBack.spriteName == "ItemBack_Pink") {
                if (alsoShowWhenIsRetinueCrack) {
                    wholeRetinueEffect.SetActive(true);
                }
            }
        }

        HideRelicPositionAndStarMark();
    }

    /// <summary>
    /// Fills the slot from an owned weapon. The name is assembled from rank, config name and awake
    /// level, and the rarity comes from the rank config's rarityColorID. nameLabel and
    /// theItemRarityBack are used without checks, so both must be assigned. The caches, the count
    /// label and wholeRetinueEffect are left as they were.
    /// </summary>
    public void ApplyInfo(C_Weapon targetWeapon) {
        EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
        EquipmentConfigManger.EquipmentRankConfig equipmentRankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank);
        
        nameLabel.text = HelperTools.AssembleEquimentName(targetWeapon.rank, equipmentConfig.name, targetWeapon.awakeLevel);

        generalItemIcon.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
        generalItemIcon.spriteName = equipmentConfig.ID.ToString();

        theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(equipmentRankConfig.rarityColorID);
        gameObject.SetActive(true);

        if (crackSprite != null) {
            crackSprite.SetActive(false);
        }

        // The aptitude is the same seven-stat sum used for whole equipment in the other overloads,
        // so a weapon and its config entry get the same mark.
        CreateApptitudeMark(equipmentConfig.HP + equipmentConfig.damage + equipmentConfig.damageReduction + equipmentConfig.criticalRate + equipmentConfig.criticalDamage + equipmentConfig.parryRate + equipmentConfig.parryDamage);

        SetAwakeSprite(targetWeapon.awakeLevel);

        // Both EN marks are set explicitly because this overload skips the neutral reset that the
        // reward and item overloads start with.
        if (this.ENnumLabel != null) {
            if (equipmentConfig.ENnum > 0) {
                this.equipmentENMark.SetActive(true);
                this.retinueENMark.SetActive(false);
                this.ENnumLabel.gameObject.SetActive(true);
                this.ENnumLabel.text = equipmentConfig.ENnum.ToString();
            } else {
                this.equipmentENMark.SetActive(false);
                this.retinueENMark.SetActive(false);
                this.ENnumLabel.gameObject.SetActive(false);
            }
        }

        CreateShinningEffect(equipmentRankConfig.rarityColorID);
        HideRelicPositionAndStarMark();
    }

    /// <summary>
    /// Fills the slot from a relic and makes it the only cached entry, so OnClick opens the relic
    /// popup.
    /// </summary>
    public void ApplyInfo(C_Relic inputRelic) {
        operatingRewardItemCache = null;
        operatingItemCache = null;
        operatingRelicCache = inputRelic;

        RelicConfigManager.RelicConfig relicConfig = RelicConfigManager.GetRelicByType (inputRelic.type);

        // If the relic atlas is not loaded, the icon keeps its previous atlas and sprite.
        if (UIMain.Instance.theAtlasManager.relicAtlas != null) {
            generalItemIcon.atlas = UIMain.Instance.theAtlasManager.relicAtlas;
            generalItemIcon.spriteName = relicConfig.icon;
        }

        // The relic's rank serves directly as its rarity. It drives the back, the glow and the
        // colour string chosen for the name.
        theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(inputRelic.rank);
        gameObject.SetActive(true);
        
        if (crackSprite != null) {
            crackSprite.SetActive(false);
        }
        if (this.apptitudeMark != null) {
            this.apptitudeMark.gameObject.SetActive(false);
        }
        
        if (nameLabel != null) {
            // The name is the colour start string for the rank, then the config name, "+" and the
            // level, so level 3 ends the name with "+3".
            this.nameLabel.text = AptitudeStringConfigManager.GetTargetAptitudeStringConfigByTargetRarityID(inputRelic.rank).startColorString +
                                relicConfig.name + "+" +
                                inputRelic.lv.ToString ();
        }
        
        CreateShinningEffect(inputRelic.rank);
        
        if (generalItemNumLabel != null) {
            generalItemNumLabel.text = string.Empty;
        }
        
        if (wholeRetinueEffect != null) {
            wholeRetinueEffect.SetActive(false);
        }
        
        // Here the EN label is reused for the relic level, written in NGUI colour markup: level 3
        // gives "[00FF00]+3", a green "+3". Both EN marks stay off.
        if (this.ENnumLabel != null) {           
            this.equipmentENMark.SetActive(false);
            this.retinueENMark.SetActive(false);
            this.ENnumLabel.gameObject.SetActive(true);
            this.ENnumLabel.text = "[00FF00]+" + inputRelic.lv.ToString ();
            
        }

        // This comes last because it restacks the depths of the icon and crack sprite above the
        // rarity back.
        ShowRelicPositionAndStarMark (inputRelic.position, inputRelic.star);
    }

    /// <summary>
    /// This mirrors the weapon overload for an owned retinue, with the same unchecked widgets and
    /// the same untouched caches, count label and effect.
    /// </summary>
    public void ApplyInfo(C_Retinue inputRetinueInfo) {
        RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(inputRetinueInfo.ItemID);
        RetinueConfigManger.RetinueRankConfig retinueRankConfig = RetinueConfigManger.GetRetinueRankConfig(inputRetinueInfo.rank);

        // The first argument is fixed at 1, not the retinue's rank. The rank only affects the
        // rarity back and glow, through the rank config.
        nameLabel.text = HelperTools.AssembleRetinueName(1, retinueConfig.prefix + retinueConfig.name, inputRetinueInfo.awakeLevel);
        generalItemIcon.atlas = UIMain.Instance.theAtlasManager.retinueIconAtlas;
        generalItemIcon.spriteName = retinueConfig.portrait;

        theItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(retinueRankConfig.rarityColorID);
        gameObject.SetActive(true);

        if(crackSprite != null){
            crackSprite.SetActive(false);
        }
        
        CreateApptitudeMark(retinueConfig.hpMultiplier + retinueConfig.dpsMultiplier + retinueConfig.hpsMultiplier);

        SetAwakeSprite(inputRetinueInfo.awakeLevel);

        if (this.ENnumLabel != null) {
            if (retinueConfig.ENnum > 0) {
                this.equipmentENMark.SetActive(false);
                this.retinueENMark.SetActive(true);
                this.ENnumLabel.gameObject.SetActive(true);
                this.ENnumLabel.text = retinueConfig.ENnum.ToString();
            } else {
                this.equipmentENMark.SetActive(false);
                this.retinueENMark.SetActive(false);
                this.ENnumLabel.gameObject.SetActive(false);
            }
        }

        CreateShinningEffect(retinueRankConfig.rarityColorID);
        HideRelicPositionAndStarMark();
    }

    /// <summary>
    /// Shows a glow over the rarity back for rarity values of 9 and above and hides it for lower
    /// values. Rarity 10 creates or reactivates the glow, and a later fill with rarity 3 hides it
    /// but keeps the object.
    /// </summary>
    void CreateShinningEffect(int inputRarityColorID) {
        if (inputRarityColorID >= 9) {
            if (shinningEffect == null) {
                // The glow is cloned once from the prefab held by the UpdateRarityShinningEffect
                // component on GameMain.instance, then parented under this slot.
                shinningEffect = Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO) as GameObject;
                shinningEffect.transform.parent = this.transform;
                // The glow sits at the rarity back's position, one depth above it and at its size,
                // so it overlays the backdrop. The size is copied only at creation, so later
                // changes to the back's size are not followed.
                shinningEffect.transform.localPosition = theItemRarityBack.transform.localPosition;
                shinningEffect.transform.localScale = Vector3.one;

                UISprite tempShinningSprite = shinningEffect.GetComponent<UISprite>();
                UISprite rarityback = theItemRarityBack.GetComponent<UISprite>();
                tempShinningSprite.depth = rarityback.depth + 1;
                tempShinningSprite.width = rarityback.width;
                tempShinningSprite.height = rarityback.height;
            } else {
                shinningEffect.SetActive(true);
            }

            // The colour is reapplied on every call because successive fills can show different
            // rarities.
            HelperTools.SetShinningEffectColor(shinningEffect, inputRarityColorID);
        } else {
            if (shinningEffect != null) {
                shinningEffect.SetActive(false);
            }
        }
    }

    /// <summary>
    /// NGUI sends OnClick to this component when its collider is clicked. A popup opens only in the
    /// main scene, checking the item cache first, then the reward cache, then the relic cache.
    /// </summary>
    public void OnClick() {
        if(skipOnClick == true){
            return;
        }

        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
            if (operatingItemCache != null) {
                UIMain.Instance.ShowTips (operatingItemCache, TipsFromScreenType.Reward);
            } else if (operatingRewardItemCache != null) {
                // The reward is converted to its C_Item form so that ShowTips receives the same
                // kind of argument as for a cached item.
                UIMain.Instance.ShowTips (operatingRewardItemCache.GetCItemVersion (), TipsFromScreenType.Reward);
            } else if (operatingRelicCache != null) {
                UIMain.Instance.theRelicDetailPopUp.PopUp(operatingRelicCache, null, 0, TipsFromScreenType.Reward);
            } else {
                // This is reached when no cache-setting fill has run, for example after only
                // weapon or retinue fills; an error is logged and nothing opens.
                Debug.LogError("NOOOOO");
            }
        } 
    }

    /// <summary>
    /// Deactivates the slot, and any later ApplyInfo call reactivates it.
    /// </summary>
    public void Hide() {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows an aptitude mark chosen from a summed stat value, building the mark on first use when
    /// none was assigned.
    /// </summary>
    public void CreateApptitudeMark(float inputApptitude) {
        if (apptitudeMark == null && this.crackSprite != null) {
            // This clones the whole crackSprite GameObject, with its children, takes its UISprite
            // and switches it to the retinue icon atlas. The clone becomes a sibling of
            // crackSprite at the same position and scale, one depth above it. It is built only
            // once, and later calls reuse it through apptitudeMark.
            GameObject tempGO = Instantiate(this.crackSprite) as GameObject;
            this.apptitudeMark = tempGO.GetComponent<UISprite>();
            apptitudeMark.atlas = UIMain.Instance.theAtlasManager.retinueIconAtlas;
            apptitudeMark.transform.parent = this.crackSprite.transform.parent;
            apptitudeMark.transform.localPosition = crackSprite.transform.localPosition;
            apptitudeMark.transform.localScale = crackSprite.transform.localScale;
            apptitudeMark.depth = crackSprite.GetComponent<UISprite>().depth + 1;
        }

        // When neither an assigned mark nor crackSprite exists, nothing is created or shown.
        if (this.apptitudeMark != null) {
            this.apptitudeMark.gameObject.SetActive(true);

            // HelperTools picks the sprite from the aptitude value, so the summed stats decide
            // which mark appears.
            HelperTools.SetApptitudeMarkSprite(this.apptitudeMark, inputApptitude);    
        }
    }

    public void SetAwakeSprite(int inputAwakeLevel) {
    }

    /// <summary>
    /// Called at the end of every non-relic fill so that markers left over from a relic do not show
    /// on other entries.
    /// </summary>
    void HideRelicPositionAndStarMark() {
        if (this.relicPositionMark != null) {
            this.relicPositionMark.SetActive(false);
        }

        if (this.relicStarMark != null) {
            this.relicStarMark.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the relic's position and star markers on the relic atlas and restacks the slot's
    /// sprite depths around them.
    /// </summary>
    void ShowRelicPositionAndStarMark(int position, int star) {
        if (this.relicPositionMark == null) {
            // NGUITools.AddChild, given a prefab, clones generalItemIcon's GameObject under this
            // slot. Each marker starts as a copy of the icon sprite and then receives its
            // relic-atlas sprite; each is created only once.
            this.relicPositionMark = NGUITools.AddChild (this.gameObject, this.generalItemIcon.gameObject);
            this.relicPositionMark.name = "relicPositionMark";
        }

        if (this.relicStarMark == null) {
            this.relicStarMark = NGUITools.AddChild (this.gameObject, this.generalItemIcon.gameObject);
            this.relicStarMark.name = "relicStarMark";
        }
        
        if (this.relicPositionMark != null && this.relicStarMark != null) {
            this.relicPositionMark.SetActive (true);
            this.relicStarMark.SetActive (true);

            if (UIMain.Instance.theAtlasManager.relicAtlas != null) {
                this.relicPositionMark.GetComponent<UISprite> ().atlas = UIMain.Instance.theAtlasManager.relicAtlas;
                // The sprite name is the position appended to "PositionMark", so position 2 gives
                // "PositionMark2".
                this.relicPositionMark.GetComponent<UISprite> ().spriteName = "PositionMark" + position.ToString ();
            }

            if(UIMain.Instance.theAtlasManager.relicAtlas != null){
                this.relicStarMark.GetComponent<UISprite> ().atlas = UIMain.Instance.theAtlasManager.relicAtlas;
                // The star index is shifted up by one: star 0 gives "StarMark1" and star 2 gives
                // "StarMark3".
                this.relicStarMark.GetComponent<UISprite> ().spriteName = "StarMark" + (star + 1).ToString ();

            }

            // Depths count up from the rarity back. If the back is at 5, the position marker goes
            // to 6, the icon to 7, the star marker to 8 and the crack sprite to 9, so the star and
            // crack draw over the icon. crackSprite is used here without a check, so it must be
            // assigned.
            int tempDepth = this.theItemRarityBack.depth;

            this.relicPositionMark.GetComponent<UISprite>().depth = ++tempDepth;
            this.generalItemIcon.depth = ++tempDepth;
            this.relicStarMark.GetComponent<UISprite>().depth = ++tempDepth;
            this.crackSprite.GetComponent<UISprite>().depth = ++tempDepth;
        }
    }
}
