/*
 * Holds references to a portrait sprite and two labels for one warrior entry.
 */
using UnityEngine;

public class PlaneBattleEnterBattlePopUpWarriorProp : MonoBehaviour 
{
	public UISprite portrait;
	public UILabel warriorNameLabel;
	public UILabel rebornTimesLabel;

	public void ApplyInfo()
	{

	}
}
