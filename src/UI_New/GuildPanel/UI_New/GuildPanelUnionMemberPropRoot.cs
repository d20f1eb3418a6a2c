/*
 * Fills member rows from a list sorted in place by ascending type, so type 0 comes first, then
 * type 1; List.Sort is not stable, so members of equal type may not keep their order.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelUnionMemberPropRoot : UICustomPropRoot {

	public void ApplyInfo (List<C_UnionMemeber> inputUnionMemberList, int playerUnionPosition, bool alreadyHaveViceMaster) {
		inputUnionMemberList.Sort(SortByType);
		CreateProp (inputUnionMemberList.Count);
		for (int i = 0; i < customPropList.Count; i++) {
			customPropList [i].GetComponent<GuildPanelUnionMemberProp> ().ApplyInfo (inputUnionMemberList [i], playerUnionPosition, alreadyHaveViceMaster);
		}
	}
	
	public static int SortByType(C_UnionMemeber a, C_UnionMemeber b)
	{
		return a.type.CompareTo(b.type);
	}

}
