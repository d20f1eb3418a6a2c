/*
 * Drives the rebirth panel. The three static lists are shared with the ChoseSmeltEquipmentInfo and
 * ChoseSmeltRetinueInfo rows: a row click puts one weapon or one retinue into its list and calls
 * RebornSmelt, which shows the target and its coin cost. BeginRebornSmelt turns that selection
 * into rebirthItemList and sends it to the server. ApplyRebornReward then resets the panel,
 * rebuilds the list from GameData and pops up the rewards. RebornSmeltClear returns everything to
 * the empty state.
 */
using UnityEngine;
using System.Collections.Generic;

public class RebornSmeltDetail : MonoBehaviour
{
    public RebornSmeltItemList rebornList;
    public GameObject rebornSelectPanel;
    public UILabel consumeCoinCount;
    public GeneralItem finalRebornTargetGeneralItem;
    public GameObject plusIconObg;
    
    /// <summary>
    /// These lists are static, so every instance and every row shares the same selection. Only
    /// element 0 of each is read by RebornSmelt.
    /// </summary>
    public static List<C_Weapon> rebornWeaponList = new List<C_Weapon>();
    public static List<C_Retinue> rebornRetinueList = new List<C_Retinue>();
    /// <summary>
    /// BeginRebornSmelt appends to this list. RebornSmeltClear and the weapon row's OnClick empty
    /// it.
    /// </summary>
    public static List<C_RebirthItem> rebirthItemList = new List<C_RebirthItem>();
    /// <summary>
    /// Opens the panel on the select view with nothing chosen, then rebuilds the pickable lists.
    /// </summary>
    public void ApplyInfo(C_PlayerInfo result)
    {
        rebornList.gameObject.SetActive(false);
        rebornSelectPanel.SetActive(true);
        RebornSmeltClear();
        rebornList.ApplyInfo(result);
    }
    
    public void ApplyRebornReward(C_RebirthResponse rebirthResponse)
    {
        RebornSmeltClear();
        // The list is rebuilt from GameData's player info, not from the response.
        rebornList.ApplyInfo(GameData.Instance.playerInfo);
        List<C_Item> itemList = new List<C_Item>();
        itemList.AddRange(rebirthResponse.getItemList);

        // Gold, energy and rune mana arrive as plain amounts. Each positive amount is added as a
        // made-up C_Item whose ItemID and type both hold the same fixed code.
        if (rebirthResponse.gold > 0)
        {
            C_Item gold = new C_Item();
            gold.ItemID = 8;
            gold.type = 8;
            gold.Num = rebirthResponse.gold;
            itemList.Add(gold);
        }

        if (rebirthResponse.energy > 0)
        {
            C_Item engery = new C_Item();
            engery.ItemID = 13;
            engery.type = 13;
            engery.Num = rebirthResponse.energy;
            itemList.Add(engery);
        }

        if (rebirthResponse.runeMana > 0)
        {
            C_Item runmana = new C_Item();
            runmana.ItemID = 14;
            runmana.type = 14;
            runmana.Num = rebirthResponse.runeMana;
            itemList.Add(runmana);
        }

        UIMain.Instance.PopUpGetItemPanel(itemList);
    }

    /// <summary>
    /// Clears all three lists, hides the target slot, shows the plus icon and sets the cost text to
    /// "0".
    /// </summary>
    public void RebornSmeltClear()
    {
        rebornWeaponList.Clear();
        rebornRetinueList.Clear();
        //重生物品列表位置初始化
        rebirthItemList.Clear();

        finalRebornTargetGeneralItem.Hide();
        plusIconObg.SetActive(true);
        consumeCoinCount.text = "0";
    }

    public void BeginRebornSmelt()
    {
        if (rebornWeaponList.Count > 0 || rebornRetinueList.Count > 0)
        {
            GameMain.instance.EnterWaitServerPanel();
            // Weapons win: when the weapon list has entries, the retinue list is ignored. Either
            // way a single request is sent.
            if (rebornWeaponList.Count > 0)
            {
                for (int i = 0; i < rebornWeaponList.Count; i++)
                {
                    
                    C_RebirthItem temp = new C_RebirthItem();
                    temp.id = rebornWeaponList[i].ItemID;
                    // rebirthType is 1 for a weapon and 2 for a retinue.
                    temp.rebirthType = 1;
                    rebirthItemList.Add(temp);

                }
                NetSender.instance.SendBlackSmithRebirth(rebirthItemList);
            }
            else
            {
                for (int i = 0; i < rebornRetinueList.Count; i++)
                {

                    C_RebirthItem temp = new C_RebirthItem();
                    temp.id = rebornRetinueList[i].ItemID;
                    temp.rebirthType = 2;
                    rebirthItemList.Add(temp);

                }
                NetSender.instance.SendBlackSmithRebirth(rebirthItemList);
            }
        }
        else
        {
            // If nothing is selected, a message box is shown and no request is sent.
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.请选择重生的物品));
        }
    }

    /// <summary>
    /// Switches from the select view to the pickable item list.
    /// </summary>
    public void AddRebornSmeltItem()
    {
        rebornList.gameObject.SetActive(true);
        rebornSelectPanel.SetActive(false);
    }

    public void CloseItemList()
    {
        rebornList.gameObject.SetActive(false);
        rebornSelectPanel.SetActive(true);
    }

    public void CloseReward()
    {
    }

    /// <summary>
    /// Shows the selected target and its coin cost. The cost is 5 per raise above the config's
    /// startRaise plus 10 per rank above 1, with each part clamped at zero, then cut by the talent
    /// discount. Example: raise 5, startRaise 2, rank 3 gives 3*5 + 2*10 = 35. A discount of 0.14
    /// then gives floor(35 * 0.86) = 30.
    /// </summary>
    public void RebornSmelt()
    {
        C_TalentSystem activedTalent = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false);

        if (rebornWeaponList.Count > 0)
        {
            plusIconObg.SetActive(false);
            finalRebornTargetGeneralItem.ApplyInfo(rebornWeaponList[0]);
            EquipmentConfigManger.EquipmentConfig weaponConfig = EquipmentConfigManger.GetEquipmentConfig(rebornWeaponList[0].ItemID);

            Debug.Log("WeaponRaise :" + rebornWeaponList[0].raise + ", WeaponStartRaise :" + weaponConfig.startRaise + ", WeaponRank :" + rebornWeaponList[0].rank);
            int weaponLevelDifference = rebornWeaponList[0].raise - weaponConfig.startRaise;
            int weaponStatDifference = rebornWeaponList[0].rank - 1;
            weaponLevelDifference = Mathf.Max(weaponLevelDifference, 0);
            weaponStatDifference = Mathf.Max(weaponStatDifference, 0);

            int consumeValue = weaponLevelDifference * 5 + weaponStatDifference * 10;
            float finalValue = 0f;

            // Only talents 20060 and 21060 add discount, worth (primaryAttibutes +
            // (level-1)*attributeGrowth)/100 each. Example: primary 10, growth 2, level 3 gives
            // 14/100 = 0.14.
            for (int i = 0; i < activedTalent.talentSkillList.Count; i++)
            {
                if (activedTalent.talentSkillList[i].ID == 20060 || activedTalent.talentSkillList[i].ID == 21060)
                {
                    TalentConfigManger.TalentConfig config = TalentConfigManger.GetTalentConfig(activedTalent.talentSkillList[i].ID);
                    finalValue += (config.primaryAttibutes + (activedTalent.talentSkillList[i].level - 1) * config.attributeGrowth) / 100f;
                }
            }

            Debug.LogWarning("consumeValue = " + consumeValue.ToString());
            Debug.LogWarning("finalValue = " + finalValue.ToString());


            consumeValue = (int)Mathf.Floor(consumeValue * (1 - finalValue));


            consumeCoinCount.text = consumeValue.ToString();
        }

        // If both lists held entries, this block runs second and its target and cost overwrite the
        // weapon's.
        if (rebornRetinueList.Count > 0)
        {
            plusIconObg.SetActive(false);
            RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(rebornRetinueList[0].ItemID);
            finalRebornTargetGeneralItem.ApplyInfo(rebornRetinueList[0]);
            Debug.Log("RetinueRaise :" + rebornRetinueList[0].raise + ", RetinueStartRaise :" + retinueConfig.startRaise + ", RetinueRank :" + rebornRetinueList[0].rank);
            int retinueLevelDifference = rebornRetinueList[0].raise - retinueConfig.startRaise;
            int retinueStatDifference = rebornRetinueList[0].rank - 1;
            retinueLevelDifference = Mathf.Max(retinueLevelDifference, 0);
            retinueStatDifference = Mathf.Max(retinueStatDifference, 0);
            int consumeValue = retinueLevelDifference * 5 + retinueStatDifference * 10;
            float finalValue = 0f;

            for (int i = 0; i < activedTalent.talentSkillList.Count; i++)
            {
                if (activedTalent.talentSkillList[i].ID == 20060 || activedTalent.talentSkillList[i].ID == 21060)
                {
                    TalentConfigManger.TalentConfig config = TalentConfigManger.GetTalentConfig(activedTalent.talentSkillList[i].ID);
                    finalValue += (config.primaryAttibutes + (activedTalent.talentSkillList[i].level - 1) * config.attributeGrowth) / 100f;
                }
            }

            Debug.LogWarning("consumeValue = " + consumeValue.ToString());
            Debug.LogWarning("finalValue = " + finalValue.ToString());


            consumeValue = (int)Mathf.Floor(consumeValue * (1 - finalValue));


            consumeCoinCount.text = consumeValue.ToString();
        }
        // Goes back to the select view so the player sees the computed cost.
        CloseItemList();
    }
}
