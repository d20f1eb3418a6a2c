/*
 * Drives a ring of preaching-area tiles from the player's belief data and hands movement to a
 * player counter. On the first ApplyInfo the tiles are linked into a circular chain. Each tile
 * then gets its block by index, or null past the end of the block list, and the counter is
 * parented to the current block's tile. Because the component runs in edit mode, each time toAdd
 * is ticked in the inspector, one ShowHint drag-over handler is added to every tile's
 * UIEventTrigger.
 */
using UnityEngine;
using System.Collections.Generic;


[ExecuteInEditMode]
public class PreachingAreaRoot : MonoBehaviour {

	public SinglePreachingArea[] singlePreachingAreas;
	public PreachingPanelPlayerCounter thePlayerCounter;
	public PreachingPanelBlockDetail theBlockDetailPopUp;
	private bool everInit = false;
	
	public bool toAdd = false;
	
	public UILabel targetLabel;
	
	
	public void Update()
	{
		if( toAdd )
		{
			toAdd = false;
			
			for(int s = 0; s < singlePreachingAreas.Length; s++)
			{
				SinglePreachingArea sPA = singlePreachingAreas[s].GetComponent<SinglePreachingArea>();
				
				UIEventTrigger eT = singlePreachingAreas[s].GetComponent<UIEventTrigger>();
				eT.onDragOver.Add( new EventDelegate(sPA, "ShowHint") );
			}
		}
	}
	
	#region 方法
	
	// 外部会调用的 通知ApplyInfo的方法。
	#region 某一些重要的代码
	public void ApplyInfo()
	{
		if( !everInit )
		{
			everInit = true;
			Init();
		}
		
		C_BeliefInfo bInfo = GameData.Instance.playerInfo.beliefInfo;
		
		for(int s = 0; s < singlePreachingAreas.Length; s++)
		{
			if(s < bInfo.blockList.Count)
			{
				singlePreachingAreas[s].ApplyInfo( bInfo.blockList[s] );
			}
			else
			{
				singlePreachingAreas[s].ApplyInfo( null );
			}
			singlePreachingAreas[s].index = s;
		}
		
		PlacePlayerCounter( bInfo.currentBlockIndex );
	}
	
	private void Init()
	{
		for(int s = 0; s < singlePreachingAreas.Length; s++)
		{
			// The indices wrap around: with 4 tiles, tile 3's next is tile 0, and tile 0's last is
			// tile 3.
			int nextSinglePreachingAreaIndex = s + 1 >= singlePreachingAreas.Length ? 0 : s + 1;
			singlePreachingAreas[s].nextPreachingArea = singlePreachingAreas[nextSinglePreachingAreaIndex];
			singlePreachingAreas[s].nextPreachingArea = singlePreachingAreas[nextSinglePreachingAreaIndex];
			
			int lastSinglePreachingAreaIndex = s-1<0 ? singlePreachingAreas.Length-1 : s-1;
			singlePreachingAreas[s].lastPreachingArea = singlePreachingAreas[lastSinglePreachingAreaIndex];
			singlePreachingAreas[s].lastPreachingArea = singlePreachingAreas[lastSinglePreachingAreaIndex];
		}
	}
	
	public void PlacePlayerCounter( int targetIndex)
	{
		thePlayerCounter.recentSinglePreachingArea = singlePreachingAreas[targetIndex];
		thePlayerCounter.transform.parent = singlePreachingAreas[targetIndex].transform;
		thePlayerCounter.transform.localPosition = Vector3.zero;
	}
	
	public void StepForward(int inputStep, C_BeliefGoResult result)
	{
		thePlayerCounter.StepForward(inputStep, result);
	}

    public void StepForward(List<C_BeliefGoResult> goResultList, List<C_BeliefUpgradeStructureResponse> upgradeStructureList)
    {
		thePlayerCounter.StepForward(goResultList, upgradeStructureList);
    }
	#endregion
	#endregion
}
