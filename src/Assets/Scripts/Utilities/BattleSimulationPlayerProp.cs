/*
 * Shows one side's name and HP against the HP given at Init, which becomes the maximum. SetHP
 * clamps negative values to zero, and Heal caps HP at the maximum. Each of them redraws the label
 * and the slider.
 */
using UnityEngine;

// 竞技模拟中一方的主角: 名字与主角血量
public class BattleSimulationPlayerProp : MonoBehaviour
{
	public UILabel nameLabel;
	public UILabel hpLabel;
	public UISlider hpSlider;

	private BigDecimal maxHP;
	private BigDecimal recentHP;

	public void Init(string inputName, BigDecimal inputHP)
	{
		nameLabel.text = inputName;
		maxHP = recentHP = inputHP;
		RefreshHP();
	}

	public void SetHP(BigDecimal inputHP)
	{
		recentHP = inputHP < 0 ? 0 : inputHP;
		RefreshHP();
	}

	public void Heal(double inputValue)
	{
		recentHP += inputValue;
		if (recentHP > maxHP)
		{
			recentHP = maxHP;
		}
		RefreshHP();
	}

	void RefreshHP()
	{
		hpLabel.text = HelperTools.TranslateBigDecimalToGString(recentHP) + "/" + HelperTools.TranslateBigDecimalToGString(maxHP);
		// A zero or negative maximum shows an empty bar instead of being divided by. For example,
		// 300 of 1200 gives 0.25.
		hpSlider.value = maxHP > 0 ? (float)(recentHP / maxHP) : 0f;
	}
}
