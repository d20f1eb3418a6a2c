/*
 * Plays an audio clip through NGUITools once, delayedTime seconds after the object starts, at the
 * set volume. A negative delay logs an error and plays nothing.
 */
using UnityEngine;
using System.Collections;

public class ParticlePlaySE : MonoBehaviour
{
    public AudioClip targetAudioSource;
    public float delayedTime;
    public float volume = 0.8f;

    void Start()
    {
        if (delayedTime >= 0)
        {
            StartCoroutine(DelayedPlaySound());
        }
        else
        {
            Debug.LogError("Epic Fail ParticlePlaySE delayedTime < 0");
        }
    }

    IEnumerator DelayedPlaySound()
    {
        yield return new WaitForSeconds(delayedTime);

        NGUITools.PlaySound(targetAudioSource, volume);
    }
}
