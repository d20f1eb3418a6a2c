using UnityEngine;

/// <summary>
///
/// note,there are two kinds of toggle, one is significant day. another one is the four day
/// </summary>
public class SingularDayToggleRoot : MonoBehaviour {
	public SevenDayTargetPanel theSevenDayTargetPanel;
	
	public void OnDailyRewardToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSingularDayToggleClicked(1);
		}
	}
	
	public void OnMissionToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSingularDayToggleClicked(2);
		}
	}
	
	public void OnEquimentEnhancementToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSingularDayToggleClicked(3);
		}
	}
	
	public void OnSpecialMarketToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSingularDayToggleClicked(4);
		}
	}
}
