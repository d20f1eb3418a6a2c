/*
 * Fills one column of the reborn comparison with a level bonus percentage and formatted HP, damage
 * and talent count.
 */
using UnityEngine;

public class RebornDetailInfo : MonoBehaviour 
{
	public UILabel rebornLevelLabel;
	public UILabel rebornHPLabel;
	public UILabel rebornDamageLabel;
	public UILabel rebornTalentCountLabel;
	
	public void ApplyInfo(int level, BigDecimal hp, BigDecimal damage, long talentCount, int rebornTimes)
	{
		double tempLevelBonus = PlayerEXPConfigManager.GetLevelRebornMultiplier(0, rebornTimes);
		// The multiplier is shown as a percentage gain, e.g. 1.25 gives (1.25 - 1) * 100 = 25 and
		// the label reads 25%.
		this.rebornLevelLabel.text = HelperTools.TranslateBigDecimalToGString((BigDecimal)((tempLevelBonus - 1) * 100)) + "%";
		
		this.rebornHPLabel.text = HelperTools.TranslateBigDecimalToGString(hp);
		this.rebornDamageLabel.text = HelperTools.TranslateBigDecimalToGString(damage);
		this.rebornTalentCountLabel.text = HelperTools.TranslateLongToGString(talentCount);
	}
}
