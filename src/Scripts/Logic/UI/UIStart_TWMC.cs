/*
 * Calls ChannelDRANELIA.CheckDownloadObb with the pop-up panel, and loads StartScene only when it
 * returns true.
 */
using UnityEngine;

public class UIStart_TWMC : MonoBehaviour
{
	public GeneralPopUpPanel popUpPanel;

	// Use this for initialization
	void Start () 
	{
		if(ChannelDRANELIA.CheckDownloadObb(popUpPanel))
		{
			Debug.LogError("LoadStartScene");
			Application.LoadLevel("StartScene");
		}
	}
}
