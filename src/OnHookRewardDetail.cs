using UnityEngine;

// 挂机面板: 挂机时长, 击杀数, 获得的金币与经验
public class OnHookRewardDetail : MonoBehaviour
{
	public UILabel hangUpTimeLabel;
	public UILabel killMonsterNumLabel;
	public UILabel goldLabel;
	public UILabel expLabel;

	public void ApplyInfo()
	{
		UpdateInfo();
	}

	// the server's changes of the hang-up gold, experience and kills go to playerInfo.hangUp*
	public void UpdateInfo()
	{
		C_PlayerInfo player = GameData.Instance.playerInfo;
		killMonsterNumLabel.text = player.hangUpKilledMonsterNum.ToString();
		goldLabel.text = HelperTools.TranslateDoubleToGString(player.hangUpGold);
		expLabel.text = HelperTools.TranslateDoubleToGString(player.hangUpExp);
		hangUpTimeLabel.text = HelperTools.GetTimeDistance(GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime);
	}
}
