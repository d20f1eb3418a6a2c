/*
 * Passes sign-in data to the prop root. On a sign confirmation, it writes the new sign day, count
 * and claim state into GameData before telling the props to redraw.
 */
using UnityEngine;

public class SignInPanel : MonoBehaviour 
{
	public SignInPropRoot thePropRoot;
	
	/// <summary>
	/// The day registered by the clicked prop; it stays -1 until a claim registers one.
	/// </summary>
	private int targetNumWaitingForConfirm = -1;
	
	public void ApplyInfo(C_ContSign inputContSign)
	{
		thePropRoot.ApplyInfo(inputContSign);
	}
	
	public void RegisterWaitingConfirmNum(int targetNum)
	{
		targetNumWaitingForConfirm = targetNum;
	}
	
	public void OnServerConfirm(C_ContSignResponse response)
	{
		GameData.Instance.playerInfo.ContSign.lastSignDay = response.lastSignDay;
		GameData.Instance.playerInfo.ContSign.signNum = response.signNum;
		for(int i=0;i<GameData.Instance.playerInfo.ContSign.contSignDetailList.Count;i++)
		{
			if(GameData.Instance.playerInfo.ContSign.contSignDetailList[i].day == targetNumWaitingForConfirm)
			{
				GameData.Instance.playerInfo.ContSign.contSignDetailList[i].isGottenState = response.isGotten;
			}
		}
		
		thePropRoot.OnServerConfirmed(response);
	}
}
