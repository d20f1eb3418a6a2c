/*
 * Lists unequipped weapons that have been upgraded as clickable entries under a UIGrid. ApplyInfo
 * removes the previous entries and gathers the retinues' special weapon IDs. It then filters the
 * passed weapons against those IDs, clones equipmentTemplate once per kept weapon and has the grid
 * re-lay its children. equipmentObjList remembers the clones so the next call can remove them.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipmentList : MonoBehaviour
{
    public GameObject equipmentRoot;
    public GameObject equipmentTemplate;

    public void ApplyInfo(C_PlayerInfo result)
    {
        List<C_Weapon> showList = new List<C_Weapon>();

        for (int i = 0; i < equipmentObjList.Count; i++)
        {
            // Detaching first takes the old entry out of the grid right away, since Destroy only
            // takes effect after the current frame.
            equipmentObjList[i].transform.parent = null;
            UnityEngine.Object.Destroy(equipmentObjList[i]);
        }
        equipmentObjList.Clear();

        List<int> retinueWeaponIDList = new List<int>();
        for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
        {
            if (GameData.Instance.playerInfo.retinueList[i].specialWeaponID > 0)
            {
                retinueWeaponIDList.Add(GameData.Instance.playerInfo.retinueList[i].specialWeaponID);
            }
        }

        for (int i = 0; i < result.notEquipppedWeaponList.Count; i++)
        {
            EquipmentConfigManger.EquipmentConfig equipConfig = EquipmentConfigManger.GetEquipmentConfig(result.notEquipppedWeaponList[i].ItemID);

            // A weapon counts as upgraded if its level is above 1, its rank is above 1, or its
            // raise is above the config's startRaise; e.g. LV 1, rank 1, raise equal to startRaise
            // is skipped.
            if (result.notEquipppedWeaponList[i].LV > 1 || result.notEquipppedWeaponList[i].raise > equipConfig.startRaise || result.notEquipppedWeaponList[i].rank > 1)
            {
                if (!retinueWeaponIDList.Contains(result.notEquipppedWeaponList[i].ItemID))
                {
                    showList.Add(result.notEquipppedWeaponList[i]);
                }

            }
        }

        for (int i = 0; i < showList.Count; i++)
        {
            equipmentTemplate.SetActive(true);
            // The template is active only while it is cloned, so each clone starts active and the
            // template itself stays hidden.
            GameObject equipmentObj = NGUITools.AddChild(equipmentRoot, equipmentTemplate);
            equipmentTemplate.SetActive(false);
            ChoseSmeltEquipmentInfo equipmentInfo = equipmentObj.GetComponent<ChoseSmeltEquipmentInfo>();
            equipmentObj.name = "equipmentInfo" + (i + 1);
            equipmentObjList.Add(equipmentObj);
            equipmentInfo.ApplyInfo(showList[i]);
        }
        equipmentRoot.GetComponent<UIGrid>().repositionNow = true;
    } 

    List<GameObject> equipmentObjList = new List<GameObject>();
}
