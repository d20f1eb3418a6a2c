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
		C_NormalStageHangUpInfo info = GameData.Instance.playerInfo.hangUpInfo;
		killMonsterNumLabel.text = info.killMonsterNum.ToString();
		goldLabel.text = HelperTools.TranslateDoubleToGString(info.gold);
		expLabel.text = HelperTools.TranslateDoubleToGString(info.exp);
		UpdateInfo();
	}

	public void UpdateInfo()
	{
		hangUpTimeLabel.text = HelperTools.GetTimeDistance(GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime);
	}
}
