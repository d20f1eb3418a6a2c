using UnityEngine;

// 随从的星级显示: 与装备的星级显示相同
public class EntourageStarRoot : EquipmentStarRoot
{
}
