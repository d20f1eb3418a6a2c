/*
 * Draws a building on a hex. It labels the building with its ID, takes the sprite name and
 * footprint from the building config, sizes the sprite at 100 units per footprint cell, and turns
 * it about the Z axis by a rotation ID.
 */
using UnityEngine;

public class PlaneBattlePanelBattleHexBuilding : MonoBehaviour 
{
	public UISprite buildingSprite;
	public UILabel buildingTypeLabel;

	public void ApplyInfo(int buildingID, int buildingRotationID)
	{
		this.buildingTypeLabel.text = buildingID.ToString ();

        PlaneConfigManager.PlaneBuildingConfig tempConfig = PlaneConfigManager.GetPlaneBuildingConfig(buildingID);

        // With an empty icon name the sprite keeps its previous name, size and rotation, and only
        // the ID label changes.
        if (tempConfig.icon.Length > 0)
        {
            buildingSprite.spriteName = tempConfig.icon;
            // A config with width 2 and height 1 gives a sprite of 200 by 100.
            buildingSprite.width = 100 * tempConfig.width;
            buildingSprite.height = 100 * tempConfig.height;

            this.buildingSprite.transform.localRotation = Quaternion.Euler(GetRotationFromRotationID(buildingRotationID));
        }
	}

    //0412新增，当时是说把castle改为几种不同形态，但我实现的是改变的朝向
    private Vector3 GetRotationFromRotationID(int inputRotationID)
    {
        // IDs 0 to 3 map to 0, 90, 180 and 270 degrees about Z; any other ID falls back to no
        // rotation.
        if (inputRotationID == 0)
        {
            return Vector3.zero;
        }
        else if (inputRotationID == 1)
        {
            return new Vector3(0.0f, 0.0f, 90.0f);
        }
        else if (inputRotationID == 2)
        {
            return new Vector3(0.0f, 0.0f, 180.0f);
        }
        else if (inputRotationID == 3)
        {
            return new Vector3(0.0f, 0.0f, 270.0f);
        }

        return Vector3.zero;
    }
}
