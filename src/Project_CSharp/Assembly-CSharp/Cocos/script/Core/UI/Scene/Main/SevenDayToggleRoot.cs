/*
 * Maps seven day toggles to the fixed day numbers 1 to 7 on SevenDayTargetPanel, forwarding a
 * click only when the toggle reports itself active.
 */
using UnityEngine;

/// <summary>
///
/// note,there are two kinds of toggle, one is significant day. another one is the four day
/// </summary>
public class SevenDayToggleRoot : MonoBehaviour {
	public SevenDayTargetPanel theSevenDayTargetPanel;

	/// <summary>
	/// The false call, made when a toggle switches off, is dropped so only the newly selected day
	/// reaches the panel and triggers its redraw.
	/// </summary>
	public void OnDay1ToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSevenDayToggleClicked (1);
		}
	}

	public void OnDay2ToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSevenDayToggleClicked (2);
		}
	}

	public void OnDay3ToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSevenDayToggleClicked (3);
		}
	}

	public void OnDay4ToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSevenDayToggleClicked (4);
		}
	}

	public void OnDay5ToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSevenDayToggleClicked (5);
		}
	}

	public void OnDay6ToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSevenDayToggleClicked (6);
		}
	}

	public void OnDay7ToggleClicked (bool isActive)
	{
		if (isActive) {
			theSevenDayTargetPanel.OnSevenDayToggleClicked (7);
		}
	}
}
