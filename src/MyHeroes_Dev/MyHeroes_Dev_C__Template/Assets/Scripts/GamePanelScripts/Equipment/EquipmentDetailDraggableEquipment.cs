using UnityEngine;

// 装备详情中可左右拖动切换的装备: 与强化界面的可拖动装备相同
public class EquipmentDetailDraggableEquipment : EquipmentStrengthenPanelDraggableEquipment
{
}
