/*
 * Loads the equipment source table into a dictionary keyed by equipment type and serves lookups
 * from it. Init must run before GetEquipmentSource, and only once, since ReadData adds entries
 * without clearing the dictionary.
 */
using System.Collections.Generic;

public class EquipmentSourceConfigManager : ProtoBase
{
    public static void Init()
    {
        ReadData();
    }

    public static Dictionary<int, EquipmentSourceConfig> equipmentSourceConfigDic = new Dictionary<int, EquipmentSourceConfig>();
    static void ReadData()
    {

            List<m.EquipmentSourceConfig> equipmentTypeConfigFromProto = LoadPoto<m.EquipmentSourceConfig>("EquipmentSourceConfig");

            for (int i = 0; i < equipmentTypeConfigFromProto.Count; i++)
            {
                m.EquipmentSourceConfig s = equipmentTypeConfigFromProto[i];
                EquipmentSourceConfig equipmentTypeConfig = new EquipmentSourceConfig(s);
                // The key is the row's ID field, stored as equipmentType. Duplicate IDs make Add
                // throw.
                equipmentSourceConfigDic.Add(equipmentTypeConfig.equipmentType,equipmentTypeConfig);
            }

    }

    public static EquipmentSourceConfig GetEquipmentSource(int targetEquipmentType)
    {
        // On a miss, logs an error and returns an empty config whose strings are all null.
        if (equipmentSourceConfigDic.ContainsKey(targetEquipmentType))
        {
            return equipmentSourceConfigDic[targetEquipmentType];
        }
        else
        {
            UnityEngine.Debug.LogError("GetEquipmentSource failed targetEquipmentType = " + targetEquipmentType);
            return new EquipmentSourceConfig();
        }
    }

    #region EquipmentTypeConfig
    public class EquipmentSourceConfig
    {
        public int equipmentType;
        public string equipmentName;
        public string equipmentIcon;
        public string equipmentIconInTips;
        public string itemHowToGetItString;

        public EquipmentSourceConfig(m.EquipmentSourceConfig s)
        {
            this.equipmentType = s.ID;
            this.equipmentName = s.Name;
            this.equipmentIcon = s.Icon;
            this.equipmentIconInTips = s.TipsIcon;
            this.itemHowToGetItString = s.HowToGetIt;
        }

        public EquipmentSourceConfig()
        {

        }
    }
    #endregion
}
