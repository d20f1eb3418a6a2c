/*
 * Shows a guild's level and a progress bar toward the next level. Experience is measured from the
 * current level's threshold in GuildConfigManager, not from zero.
 */
using UnityEngine;

public class GuildLvSlider : MonoBehaviour
{
	public UILabel guildLvLabel;
	public UISlider guildExpSlider;
	public UILabel guildExpProgressLabel;

	public void ApplyInfo( C_UnionDetail inputInfo )
	{
		guildLvLabel.text = "Lv." + inputInfo.unionLevel.ToString();

		GuildConfigManager.GuildRankConfig tmpGuildVRankConfig = GuildConfigManager.GetGuildRankConfig( inputInfo.unionLevel );
		int currentLevelGuildExp = tmpGuildVRankConfig.guildExp;

		GuildConfigManager.GuildRankConfig nextLevelGuildRankConfig = GuildConfigManager.GetGuildRankConfig( inputInfo.unionLevel + 1 );

		// The cast applies to the numerator, so this is float division. For example, thresholds
		// 100 (current) and 300 (next) with unionExp 200 give (200-100)/(300-100) = 0.5, and the
		// label reads "100/200".
		guildExpSlider.value = (float)( inputInfo.unionExp - currentLevelGuildExp ) / ( nextLevelGuildRankConfig.guildExp - currentLevelGuildExp );
		guildExpProgressLabel.text = ( inputInfo.unionExp - currentLevelGuildExp ).ToString() + "/" + ( nextLevelGuildRankConfig.guildExp - currentLevelGuildExp ).ToString();
	}
}
