/*
 * Shows one relic set's name and colours its 2-piece and 4-piece bonus lines green when enough
 * pieces of that type are counted, otherwise gray. Types without a valid config hide the row.
 */
using UnityEngine;

public class RetinueDetailRelicSetProp : MonoBehaviour 
{
	public UILabel relicSetNameLabel;
	public UILabel set2Info;
	public UILabel set4Info;

	public void ApplyInfo(int type, int count)
	{
		bool set2 = false;
		bool set4 = false;
		// Thresholds stack: a count of 3 lights only the 2-piece line, and 4 or more lights both.
		if(count >= 2)
		{
			set2 = true;
		}
		if(count >= 4)
		{
			set4 = true;
		}

		RelicConfigManager.RelicConfig relicConfig = RelicConfigManager.GetRelicByType(type);
		// A negative typeID from the lookup means no set of that type, so the row is hidden
		// instead of filled.
		if(relicConfig.typeID >= 0)
		{
			this.gameObject.SetActive(true);
			relicSetNameLabel.text = relicConfig.name;
			set2Info.color = set2 ? Color.green : Color.gray;
			set4Info.color = set4 ? Color.green : Color.gray;
		}
		else
		{
			this.gameObject.SetActive(false);
		}
	}

	public void Hide()
	{
		this.gameObject.SetActive(false);
	}
}
