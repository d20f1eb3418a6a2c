/*
 * Loads the FamConfig table into a static dictionary keyed by floor ID and returns the entry for a
 * given floor. Init must run before lookups. A missing floor is logged and answered with a new,
 * empty SecretPlaceInfoConfig.
 */
using UnityEngine;
using System.Collections.Generic;

 public class SecretPlaceInfoConfigManager : ProtoBase
{
     public static Dictionary<int, SecretPlaceInfoConfig> secretPlaceDic = new Dictionary<int, SecretPlaceInfoConfig>();
     public static void Init()
     {
         ReadData();
     }

     private static void ReadData()
     {
         List<m.FamConfig> configList = LoadPoto<m.FamConfig>("FamConfig");
         for (int i = 0; i < configList.Count; i++)
         {
             m.FamConfig config = configList[i];
             SecretPlaceInfoConfig SecretPlaceInfo = new SecretPlaceInfoConfig(config);
             // Add throws ArgumentException if two rows share a floor ID or if Init runs twice.
             secretPlaceDic.Add(SecretPlaceInfo.floorID, SecretPlaceInfo);
         }
     }

     public static SecretPlaceInfoConfig GetSecretPlaceInfo(int inputFloorID)
     {
         if (secretPlaceDic.ContainsKey(inputFloorID))
         {
             return secretPlaceDic[inputFloorID];
         }

         Debug.LogError("GetSecretPlaceInfo failed inputFloorID = " + inputFloorID);
         return new SecretPlaceInfoConfig();
     }

     public class SecretPlaceInfoConfig
     {
         public int floorID;
         public int enemyDifficulty;
         public int enemyLevel;
         public string availableGem;
         public int enemyID;
         public int bossID;
         public double energy;

         public SecretPlaceInfoConfig(m.FamConfig s)
         {
             floorID = s.FloorID;
             enemyDifficulty = s.EnemyDifficulty;
             enemyLevel = s.EnemyLevel;
             availableGem = s.AvailableGem;
             enemyID = s.EnemyID;
             bossID = s.BossID;
             energy = s.Energy;
         }

         /// <summary>
         /// Every field keeps its default value: the numbers are 0 and availableGem is null.
         /// </summary>
         public SecretPlaceInfoConfig()
         {

         }
     }
}
