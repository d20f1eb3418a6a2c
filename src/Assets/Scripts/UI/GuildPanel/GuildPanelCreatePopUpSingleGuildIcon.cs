/*
 * One selectable icon in the create-guild dialog; a click forwards its inspector-set iconIndex to
 * the dialog, which moves the selection mark.
 */
using UnityEngine;

public class GuildPanelCreatePopUpSingleGuildIcon : MonoBehaviour 
{
	public GameObject selectedMark;
	public GuildPanelCreateGuildPopUp theCreateGuildPopUp;
	public int iconIndex;
	public void OnClick()
	{
		theCreateGuildPopUp.OnIconClicked(iconIndex);
	}

}
