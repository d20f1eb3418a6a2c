/*
 * Login activity panel whose OnServerConfirmed passes the server's confirmation on to its
 * LogInActivitypropRoot.
 */
using System.Collections.Generic;
using UnityEngine;

public class LogInActivityPanel : MonoBehaviour
{
	public void ApplyInfo(List<int> inputInfoList)
	{
	}

	public void OnServerConfirmed()
	{
		this.theLogInPropRoot.OnServerConfirmed();
	}

	public void OnNextPageBtnClicked()
	{
	}

	public void OnPreviousPageBtnClicked()
	{
	}

	public LogInActivitypropRoot theLogInPropRoot;
}
