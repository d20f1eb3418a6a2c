/*
 * Builds the achievement list shown in the panel from the series data. ApplyInfo flattens every
 * series into one list sorted by id and tags each item with its series type. It then links each
 * item to its next achievement and keeps, for each root item, the first unclaimed item along its
 * chain; those items are sorted and turned into rows. After a claim, the row whose id was
 * registered is replaced by its next achievement, and the rows are rebuilt.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementItemPropRoot : UICustomPropRoot {
	
	public AchievementPanel theAchievementPanel;
	
	public UIScrollView theScrollView;


	List<C_AchievementItem> achievementItemListCache;
	/// <summary>
	/// Holds one entry per chain that still has an unclaimed step, in the same order as
	/// customPropList.
	/// </summary>
	List<C_AchievementItem> rootAchievementItemList;


	/// <summary>
	/// Stays -1 until a claim registers an id; if no root matches, the refresh only re-sorts and
	/// rebuilds.
	/// </summary>
	private int _operatingAchievementInfoID = -1;


	public void ApplyInfo( C_AchievementInfo inputAchievementInfo )
	{
		achievementItemListCache = new List<C_AchievementItem>();
		for( int i=0; i<inputAchievementInfo.achievementSeriesList.Count; i++ )
		{
			for( int j=0; j<inputAchievementInfo.achievementSeriesList[i].achievementItemList.Count; j++ )
			{
				inputAchievementInfo.achievementSeriesList[i].achievementItemList[j].seriesCatagoryID = inputAchievementInfo.achievementSeriesList[i].type;
				achievementItemListCache.Add( inputAchievementInfo.achievementSeriesList[i].achievementItemList[j] );
			}
		}
		// PreProcessTheAchievementItemList needs id order, because its search for a next item
		// starts at the current index.
		achievementItemListCache.Sort( CompareAchievementItemSimplyByID );

		PreProcessTheAchievementItemList( achievementItemListCache );
		rootAchievementItemList = FindOutRootAchievementList( achievementItemListCache );
		rootAchievementItemList.Sort( CompareAchievementItem );


		CreatePropUsingRootAchievementItemList();
	}

	private void CreatePropUsingRootAchievementItemList()
	{
		CreateProp( rootAchievementItemList.Count );
		for( int i=0; i<rootAchievementItemList.Count; i++ )
		{
			customPropList[i].GetComponent<AchievementItemProp>().ApplyInfo( rootAchievementItemList[i] );
		}
		// Returns the view to its start after each rebuild, including the one after a claim.
		theScrollView.ResetPosition();
	}

	private void PreProcessTheAchievementItemList( List<C_AchievementItem> inputAchievementItemList )
	{
		for( int i=0; i<inputAchievementItemList.Count; i++ )
		{
			if( inputAchievementItemList[i].nextAchievementID != -1 )
			{
				// Because the search starts at i, a next achievement is linked only when its id is
				// not below the current one; an id that is not found leaves nextAchievement as it
				// was.
				for( int j=i; j<inputAchievementItemList.Count; j++ )
				{
					if( inputAchievementItemList[i].nextAchievementID == inputAchievementItemList[j].id )
					{
						inputAchievementItemList[i].nextAchievement = inputAchievementItemList[j];
						break;
					}
				}
			}
		}
	}

	public void Tutorial9_SimulateClickClaimRewardBtnOnFirstProp()
	{
		// Assumes at least one row exists, and clicks whichever item sorted first.
		customPropList[0].GetComponent<AchievementItemProp>().OnClaimRewardBtnClicked();
	}

	public void Tutorial_SimulateClickClaimRewardBtnOnTargetAchievementID( int inputTargetAchievementID )
	{
		// Every row with the matching id is clicked, not only the first one.
		for( int i=0; i<customPropList.Count; i++ )
		{
			if( customPropList[i].GetComponent<AchievementItemProp>().achievementItemCache.id == inputTargetAchievementID )
			{
				customPropList[i].GetComponent<AchievementItemProp>().OnClaimRewardBtnClicked();
			}
		}
	}

	public void RegisterClaimRewardAchievementInfoID( int inputID )
	{
		_operatingAchievementInfoID = inputID;
	}
	
	public void RefreshAfterServerConfirmClaimReward()
	{
		int targetIndex = -1;
		C_AchievementItem targetNextItem = null;
		for( int i=0; i<rootAchievementItemList.Count; i++ )
		{
			if( rootAchievementItemList[i].id == _operatingAchievementInfoID )
			{
				if( rootAchievementItemList[i].nextAchievementID != -1 )
				{
					targetNextItem = rootAchievementItemList[i].nextAchievement;
				}
				
				targetIndex = i;
				break;
			}
		}
		
		if( targetIndex != -1 )
		{
			rootAchievementItemList.RemoveAt( targetIndex );
		}
		
		// The last step of a chain has no next item, so claiming it removes the row.
		if( targetNextItem != null )
		{
			rootAchievementItemList.Add( targetNextItem );
		}

		rootAchievementItemList.Sort( CompareAchievementItem );

		CreatePropUsingRootAchievementItemList();
	}

	private List<C_AchievementItem> FindOutRootAchievementList( List<C_AchievementItem> inputAchievementItemList )
	{
		List<C_AchievementItem> outputList = new List<C_AchievementItem>();

		for( int i=0; i<inputAchievementItemList.Count; i++ )
		{
			C_AchievementItem tempAchievementItem = inputAchievementItemList[i];
			if( tempAchievementItem.isRootAchievement )
			{
				// A chain whose every step is claimed yields null and gets no row.
				C_AchievementItem tempTargetAchievementItem = FindNextNotGottenAchievement( tempAchievementItem );
					
				if( tempTargetAchievementItem != null ) 
				{
					outputList.Add( tempTargetAchievementItem );
				}
			}
		}

		return outputList;
	}

	/// <summary>
	/// Walks the chain recursively: with steps A→B→C where A and B are claimed, it returns C; if C
	/// is claimed too, it returns null.
	/// </summary>
	private C_AchievementItem FindNextNotGottenAchievement( C_AchievementItem inputAchievementItem )
	{
		if( inputAchievementItem == null )
		{
			return null;
		}

		if( !inputAchievementItem.gotten )
		{
			return inputAchievementItem;
		}
		else if( inputAchievementItem.nextAchievement != null )
		{
			return FindNextNotGottenAchievement( inputAchievementItem.nextAchievement );
		}
		else
		{
			return null;
		}
	}


	private static int CompareAchievementItemSimplyByID( C_AchievementItem a, C_AchievementItem b )
	{
		if ( a.id < b.id ) return -1;
		if ( a.id > b.id ) return 1;
		return 0;
	}

	private static int CompareAchievementItem( C_AchievementItem a, C_AchievementItem b )
	{
		if ( a == null && b != null ) return 1;
		if ( a != null && b == null ) return -1;

		// The score is 1 for an achieved item, plus 0.5 for the six listed ids, and higher scores
		// come first. For example, an achieved 905 (1.5) comes before an achieved 300 (1.0), and
		// an unachieved 901 (0.5) comes before an unachieved 100 (0). Ties fall back to ascending
		// id.
		float aCheckValue = a.achieved ? 1: 0;
		float bCheckValue = b.achieved ? 1: 0;

		if( a.id == 901
			|| a.id == 905 
			|| a.id == 907 
			|| a.id == 2201 
			|| a.id == 2501 
			|| a.id == 3501 
			)
		{
			aCheckValue += 0.5f;
		}
		if( b.id == 901
			|| b.id == 905 
			|| b.id == 907 
			|| b.id == 2201 
			|| b.id == 2501 
			|| b.id == 3501 
			)
		{
			bCheckValue += 0.5f;
		}

		if( aCheckValue > bCheckValue ) return -1;
		if( aCheckValue < bCheckValue ) return 1;


		if ( a.id < b.id ) return -1;
		if ( a.id > b.id ) return 1;
		return 0;
	}



	
	public Transform GetTransformForTutorialID( int inputTutorialID )
	{
		for( int i=0; i<customPropList.Count; i++ )
		{
			if( customPropList[i].GetComponent<AchievementItemProp>().achievementItemCache.id == inputTutorialID )
			{
				return customPropList[i].GetComponent<AchievementItemProp>().claimRewardBtn.transform;
			}
		}
		// Falls back to the root's own transform when no row carries that id.
		return transform;
	}

}
