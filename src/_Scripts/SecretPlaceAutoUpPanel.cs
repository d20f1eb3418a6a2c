/*
 * Shows itself and starts a countdown to the given end time, passing Close so the label hides the
 * panel when time runs out.
 */
using UnityEngine;

// 秘境快速爬塔进行中: 显示距结束的倒计时, 结束时关闭
public class SecretPlaceAutoUpPanel : MonoBehaviour
{
	public SelfUpdateTimeLabel countDownTimeLabel;

	public void PopUp(long inputAutoUpEndTime)
	{
		gameObject.SetActive(true);
		countDownTimeLabel.Init(inputAutoUpEndTime, SelfUpdateTimeLabel.TimeFormatType.BasicVersion, Close);
	}

	public void Close()
	{
		gameObject.SetActive(false);
	}
}
