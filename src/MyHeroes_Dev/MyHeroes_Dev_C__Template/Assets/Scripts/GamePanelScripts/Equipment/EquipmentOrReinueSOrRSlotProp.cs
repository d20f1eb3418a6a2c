/*
 * A clickable row that stores one callback and an int argument, and calls the callback with that
 * argument when clicked. The star mark is optional.
 */
using UnityEngine;
using System;

public class EquipmentOrReinueSOrRSlotProp : MonoBehaviour 
{
	
	public UILabel theInfoLabel;
	public UILabel theValueLabel;
	public GameObject starMark;
	
	private Action<int> onClickActionCache;
	private int paraCache;
	
	public void RegisterOnClickAction( System.Action<int> inputAction , int inputPara )
	{
		onClickActionCache=inputAction;
		paraCache = inputPara;
	}

	public void SetStarVisibility( bool inputVisibility )
	{
		if (starMark != null)
		{
			starMark.SetActive(inputVisibility);
		}
	}
	
	/// <summary>
	/// Called as the click handler on this object. Before any action is registered, a click does
	/// nothing.
	/// </summary>
	void OnClick()
	{
		if (onClickActionCache!=null)
		{
			onClickActionCache( paraCache );
		}
	}
	
	
}
