// 装备版本的通用道具图示: 与GeneralItem显示装备(ApplyInfo(C_Weapon))相同
public class GeneralEquipment : GeneralItem {
}
