/*
 * Plays clips from an inspector-filled list through NGUITools.PlaySound: either the first clip at
 * volume 0.1, or a clip chosen by index.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlaySE : UnityEngine.MonoBehaviour 
{
	public List<AudioClip> targetAudioSourceList;
	
	public void PlayFirstSound()
	{
		NGUITools.PlaySound(targetAudioSourceList[0],0.1f);
	}
	
	public void PlayTargetSound(int inputSoundNo)
	{
		if(inputSoundNo < targetAudioSourceList.Count)
		{
			NGUITools.PlaySound(targetAudioSourceList[inputSoundNo]);
		}
	}
}
