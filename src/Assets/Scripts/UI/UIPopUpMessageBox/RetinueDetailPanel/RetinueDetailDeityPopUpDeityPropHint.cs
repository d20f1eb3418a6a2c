/*
 * Fills and places the shared hover hint for a deity slot. ApplyInfo reparents the hint under the
 * hovered slot, offsets it from the slot's grid position, then writes the godhood's name and its
 * positive HP, attack and recover bonuses. Hide deactivates it.
 */
using UnityEngine;

public class RetinueDetailDeityPopUpDeityPropHint : MonoBehaviour 
{
	public UILabel godhoodNameLabel;
	public UILabel effectLabel;
	
	public void ApplyInfo(RetinueDetailDeityPopUpDeityProp deityProp, C_GodHoodInfo inputGodHoodInfo)
	{
		this.gameObject.SetActive(true);
		this.transform.parent = deityProp.transform;


		float posX = 0;
		float posY = 0;

		// The index is read as a 4-column grid: rows 0–1 put the hint below (-160), rows 2–3 above
		// (160). Edge columns 0 and 3 move it sideways (±220) and reset Y to 0. For example, index
		// 5 is row 1, column 1, giving (0, -160); index 8 is column 0, giving (220, 0).
		if(deityProp.IndexCache / 4 == 0)
		{
			posY = -160;
		}
		else if(deityProp.IndexCache / 4 == 1)
		{
			posY = -160;
		}
		else if(deityProp.IndexCache / 4 == 2)
		{
			posY = 160;
		}
		else if(deityProp.IndexCache / 4 == 3)
		{
			posY = 160;
		}

		if(deityProp.IndexCache % 4 == 0)
		{
			posX = 220;
			posY = 0;
		}
		else if(deityProp.IndexCache % 4 == 1)
		{
			posX = 0;
		}
		else if(deityProp.IndexCache % 4 == 2)
		{
			posX = 0;
		}
		else if(deityProp.IndexCache % 4 == 3)
		{
			posX = -220;
			posY = 0;
		}

		this.transform.localPosition = new Vector3(posX, posY, 0);
		godhoodNameLabel.text = inputGodHoodInfo.GetFinalChineseName();


		// Only bonuses above zero are listed, one per line; recover comes last and has no trailing
		// newline.
		string middleString = string.Empty;

		if(inputGodHoodInfo.HP > 0)
		{
			middleString += LSCManager.GetLS(LSInfo.生命) + "+" + inputGodHoodInfo.HP.ToString() + "\n";
		}
		if(inputGodHoodInfo.ATK > 0)
		{
			middleString += LSCManager.GetLS(LSInfo.攻击) + "+" + inputGodHoodInfo.ATK.ToString() + "\n";
		}
		
		if(inputGodHoodInfo.recover > 0)
		{
			middleString += LSCManager.GetLS(LSInfo.恢复) + "+" + inputGodHoodInfo.recover.ToString();
		}
		
		effectLabel.text = middleString;
	}

	public void Hide()
	{
		this.gameObject.SetActive(false);
	}
}
