/*
 * Controls one fix-soul point. It switches between three mutually exclusive marks (lit, next,
 * locked), toggles a tip object and a static effect, and plays a one-shot burst particle that
 * hides itself after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FixSoulPointTips : MonoBehaviour
{
    public GameObject activatedTalentMark;

    public GameObject frontierTalentMark;

    public GameObject lockedTalentMark;

    public GameObject tipsShowObj;

    public GameObject staticFx;

    public ParticleSystem BoomLightFx;

    public void SetToActivatedVersion()
    {
        activatedTalentMark.SetActive(true);
        frontierTalentMark.SetActive(false);
        lockedTalentMark.SetActive(false);
    }

    public void SetToFrontierVersion()
    {
        activatedTalentMark.SetActive(false);
        frontierTalentMark.SetActive(true);
        lockedTalentMark.SetActive(false);
    }

    public void SetToLockedVersion()
    {
        activatedTalentMark.SetActive(false);
        frontierTalentMark.SetActive(false);
        lockedTalentMark.SetActive(true);
    }

    public void OnTipsShowClick()
    {
        tipsShowObj.gameObject.SetActive(true);
    }


    public void HideTipsShow()
    {
        tipsShowObj.gameObject.SetActive(false);
    }

    public void ShowStaticFx()
    {
        staticFx.SetActive(true);
    }

    public void HideStaticFx()
    {
        staticFx.SetActive(false);
    }

    /// <summary>
    /// Activates and plays the burst, then a coroutine hides it 1.5 seconds later. Because the
    /// coroutine runs on this component, it stops if the object is deactivated first.
    /// </summary>
    public void Boooom()
    {
        BoomLightFx.gameObject.SetActive(true);
        BoomLightFx.Play();
        StartCoroutine(DelayedHideBoomLightGO());
    }

    public void HideBoomLight()
    {
        BoomLightFx.gameObject.SetActive(false);
    }

    IEnumerator DelayedHideBoomLightGO()
    {
        yield return new WaitForSeconds(1.5f);
        HideBoomLight();
    }

}
