/*
 * Shows a land boss as a piece: the boss config's portrait as its sprite and its level as "Lv.N".
 */
using UnityEngine;

// 星图地块上的怪物棋子
public class PlaneBattlePanelBattleHexKoma : MonoBehaviour
{
	public UISprite komaSprite;
	public UILabel levelLabel;

	public void ApplyInfo(C_LandBoss inputMonsterInfo)
	{
		komaSprite.spriteName = BossConfigManager.GetBossConfig(inputMonsterInfo.bossID).portrait;
		levelLabel.text = "Lv." + inputMonsterInfo.level.ToString();
	}
}
