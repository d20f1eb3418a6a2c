/*
 * Fills four labels from two BonusBattleInfo values. The attribute text is shown before and after,
 * with the after text wrapped in a green NGUI colour tag. Both battle powers use the shared
 * big-number format.
 */
using UnityEngine;

// 强化前后的属性对比
public class EquipmentAttributeChangeRoot : MonoBehaviour
{
	public UILabel beforeLabel;
	public UILabel afterLabel;
	public UILabel battlePowerBeforeLabel;
	public UILabel battlePowerAfterLabel;

	public void ApplyInfo(BonusBattleInfo before, BonusBattleInfo after)
	{
		beforeLabel.text = before.GetChineseString();
		afterLabel.text = "[00FF00]" + after.GetChineseString() + "[-]";
		battlePowerBeforeLabel.text = HelperTools.TranslateBigDecimalToGString(before.battlePower);
		battlePowerAfterLabel.text = HelperTools.TranslateBigDecimalToGString(after.battlePower);
	}
}
