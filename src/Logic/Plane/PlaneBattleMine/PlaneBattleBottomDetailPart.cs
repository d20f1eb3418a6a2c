/*
 * Looks up the building config for the given ID and writes its description text into the name
 * label; the other labels and the button are only held as references.
 */
using UnityEngine;

public class PlaneBattleBottomDetailPart : MonoBehaviour 
{
	public UILabel structureNameLabel;
	public UILabel structureDescriptionLabel;
	public UILabel durationLabel;

	public GameObject checkDetailBtn;

	public void ApplyInfo(int inputBuildingID)
	{
        PlaneConfigManager.PlaneBuildingConfig temp = PlaneConfigManager.GetPlaneBuildingConfig(inputBuildingID);
        structureNameLabel.text = temp.description;
	}
}
