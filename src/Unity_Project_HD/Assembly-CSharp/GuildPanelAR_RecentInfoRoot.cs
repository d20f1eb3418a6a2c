/*
 * Holds the label into which GuildPanelAffairRoot writes the guild log.
 */
using UnityEngine;

public class GuildPanelAR_RecentInfoRoot : MonoBehaviour 
{
	public UILabel infoLabel;
}
