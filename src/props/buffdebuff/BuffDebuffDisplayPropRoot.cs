/*
 * Keeps one BuffDebuffDisplayProp per BuffInfo and fills the props in list order.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuffDebuffDisplayPropRoot : UICustomPropRoot {

	//list can contains single type
	//no get method
	public void ApplyInfo (List<BuffInfo> inputBuffInfoList) { 
		// When the counts match, the existing props are reused; otherwise CreateProp is called
		// with the new count before filling.
		if (customPropList.Count == inputBuffInfoList.Count) {
			for (int i = 0; i < customPropList.Count; i++) {
				customPropList [i].GetComponent<BuffDebuffDisplayProp> ().ApplyInfo (inputBuffInfoList [i]);
			}
		} else {
			CreateProp (inputBuffInfoList.Count);
			for (int i = 0; i < inputBuffInfoList.Count; i++) {
				customPropList [i].GetComponent<BuffDebuffDisplayProp> ().ApplyInfo (inputBuffInfoList [i]);
			}
		}
	}

	public void ExternalClear () {
		Clear ();
	}

}
