/*
 * Holds the icon sprite and the name, SP cost and description labels for one structure function
 * entry.
 */
using UnityEngine;

public class PlaneBattleStructureFunctionProp : MonoBehaviour {

	public UISprite functionIcon;
	public UILabel functionNameLabel;
	public UILabel	costSPAmountLabel;
	public UILabel	descriptionLabel;
	
	public void ApplyInfo()
	{
	}
}
