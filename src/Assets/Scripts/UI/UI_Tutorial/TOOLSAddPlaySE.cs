/*
 * Editor helper that runs in edit mode. Ticking toAddSE or toRemoveSE in the inspector acts as a
 * one-shot button, handled and cleared on the next Update. AddSE gives each UIButton and
 * UIEventTrigger under this object, inactive ones included, an on-click UIPlaySound with
 * targetClip at volume 0.1. RemoveSE strips every UIPlaySound found. Both record the GameObjects
 * they touch in the public arrays for inspection.
 */
using UnityEngine;

[ExecuteInEditMode]
public class TOOLSAddPlaySE : MonoBehaviour
{

	public bool toRemoveSE = false;

	public bool toAddSE = false;

	public AudioClip targetClip;

	public GameObject[] goContainingPlaySEScript;

	public GameObject[] targetGOArray;

	// Update is called once per frame
	void Update()
	{
		if (toRemoveSE)
		{
			// The flag is cleared before the work, so each tick runs the work once.
			toRemoveSE = false;

			RemoveSE();
		}

		if (toAddSE)
		{
			toAddSE = false;

			AddSE();
		}
	}

	private void RemoveSE()
	{
		goContainingPlaySEScript = new GameObject[0];

		UIPlaySound[] targetPlaySoundList = GetComponentsInChildren<UIPlaySound>(true);

		goContainingPlaySEScript = new GameObject[targetPlaySoundList.Length];

		for (int i = 0; i < targetPlaySoundList.Length; i++)
		{
			goContainingPlaySEScript[i] = targetPlaySoundList[i].gameObject;

			// DestroyImmediate is used because Destroy cannot be used in edit mode.
			DestroyImmediate(targetPlaySoundList[i]);
		}
	}

	private void AddSE()
	{
		targetGOArray = new GameObject[0];

		UIButton[] btnList = GetComponentsInChildren<UIButton>(true);

		UIEventTrigger[] triggerList = GetComponentsInChildren<UIEventTrigger>(true);

		// Buttons fill the first part of the array and triggers the rest. An object with both
		// appears twice, and the second pass skips it because the first pass already added a
		// sound.
		targetGOArray = new GameObject[btnList.Length + triggerList.Length];

		for (int i = 0; i < btnList.Length; i++)
		{
			targetGOArray[i] = btnList[i].gameObject;

			if (targetGOArray[i].GetComponent<UIPlaySound>() == null) //No UIPlaySound exists.
			{
				UIPlaySound thePlaySoundScript = targetGOArray[i].AddComponent<UIPlaySound>();

				thePlaySoundScript.audioClip = targetClip;
				thePlaySoundScript.trigger = UIPlaySound.Trigger.OnClick;
                //修改音效声量
                thePlaySoundScript.volume = 0.1f;
			}
			else
			{
				// Objects that already have a UIPlaySound keep it unchanged.
				Debug.LogError("Skip");
			}
		}

		for (int i = 0; i < triggerList.Length; i++)
		{
			targetGOArray[i + btnList.Length] = triggerList[i].gameObject;

			if (targetGOArray[i + btnList.Length].GetComponent<UIPlaySound>() == null) //No UIPlaySound exists.
			{
				UIPlaySound thePlaySoundScript = targetGOArray[i + btnList.Length].AddComponent<UIPlaySound>();

				thePlaySoundScript.audioClip = targetClip;
				thePlaySoundScript.trigger = UIPlaySound.Trigger.OnClick;
                //修改音效声量
                thePlaySoundScript.volume = 0.1f;
			}
			else
			{
				Debug.LogError("Skip");
			}
		}
	}
}
