/*
 * Tutorial hotspot that advances the tutorial on every click, with no triggered check and no other
 * action.
 */
using UnityEngine;

public class Guide_Dump : MonoBehaviour 
{
	void OnClick()
	{
		TutorialManager.Instance.OnTutorialStep();
	}
}
