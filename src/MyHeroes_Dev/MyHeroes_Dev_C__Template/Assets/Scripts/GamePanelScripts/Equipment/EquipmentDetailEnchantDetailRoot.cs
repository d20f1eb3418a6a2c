using UnityEngine;

// 装备详情中的附魔属性: 与装备信息弹窗的附魔属性列表相同
public class EquipmentDetailEnchantDetailRoot : EquipmentInfoPopUpEnchantAttributePropRoot
{
}
