/*
 * Builds one text block describing the boss's skills, reading each skill's ID from the HUD slots
 * and its name and description from active or passive monster skill config.
 */
using UnityEngine;

// 战斗中敌人技能的说明: 列出BossHUD上显示的每个技能的名称与描述
public class EnemySkillDetailPanel : MonoBehaviour
{
	public UILabel skillDetailLabel;

	public void ApplyInfo(BossHUD inputBossHUD)
	{
		string detail = string.Empty;
		for (int i = 0; i < inputBossHUD.bossSkillHUDs.Length; i++)
		{
			BossSkillHUD skillHUD = inputBossHUD.bossSkillHUDs[i];
			// Hidden slots are skipped, so only skills the HUD shows are listed.
			if (!skillHUD.gameObject.activeSelf)
			{
				continue;
			}
			if (skillHUD.isActiveSkill)
			{
				MosASkillConfigManager.MonsterActiveSkillConfig config = MosASkillConfigManager.GetMonsterActiveSkill(skillHUD.skillID);
				// Colour tags wrap the name: "Slam" then "Hits hard" gives "[FFD995]Slam[-]\nHits
				// hard\n".
				detail += "[FFD995]" + config.name + "[-]\n" + config.description + "\n";
			}
			else
			{
				MosASkillConfigManager.MonsterPassiveSkillConfig config = MosASkillConfigManager.GetMonsterPassiveSkill(skillHUD.skillID);
				detail += "[FFD995]" + config.name + "[-]\n" + config.description + "\n";
			}
		}
		skillDetailLabel.text = detail;
	}
}
