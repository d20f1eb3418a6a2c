/*
 * Holds the same four scene object references as TutorialManager, so they can be copied into it.
 */
using UnityEngine;

// 场景中的引导物件, 载入场景后由LoadingManager抄写到全域的TutorialManager
public class TutorialManagerInSpecificScene : MonoBehaviour {

	public GameObject theInvisibleMask;
	public GameObject theTutorialDialog;
	public GameObject theGuidePrefabRoot;
	public GameObject theFourMaskManager;
}
