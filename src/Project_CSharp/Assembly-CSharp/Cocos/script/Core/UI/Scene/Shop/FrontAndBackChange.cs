/*
 * Flips a card between its faces by squashing the visible face's vertical scale to zero, swapping
 * faces, then growing the other one back. OnClick toggles isFrontFlag and starts FlipCardA (front
 * to back) or FlipCardB (back to front). Both coroutines share scaleValue and show the baffle
 * plate while they run. Init returns to the front face at full scale.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FrontAndBackChange : MonoBehaviour {
	public GameObject frontRoot;
	public GameObject backRoot;
	
	private bool isFrontFlag = true; //非切换一次置反
	
	private float scaleValue = 1.0f;

    public void Init()
    {
        scaleValue = 1.0f;
        isFrontFlag = true;
        frontRoot.SetActive(true);
        backRoot.SetActive(false);
        frontRoot.transform.localScale = new Vector3(1, 1, 1);
        backRoot.transform.localScale = new Vector3(1, 1, 1);
    }
	
	public void OnClick()
	{
		if(isFrontFlag)
		{
			isFrontFlag = !isFrontFlag;
			StartCoroutine(FlipCardA());
		}
		else
		{
			isFrontFlag = !isFrontFlag;
			StartCoroutine(FlipCardB());
		}
	}
	
	
	IEnumerator FlipCardA()
	{
		UIMain.Instance.ShowBafflePlate();
		frontRoot.SetActive (true);
		backRoot.SetActive (false);
		// The scale moves in steps of 0.2 every 0.01 s, about five steps per half. Since 0.2 is
		// not exact in floating point, the loops can stop slightly past 0 or 1; Init restores
		// exactly 1.
		while(scaleValue > 0)
		{
			scaleValue -= 0.2f;
			frontRoot.transform.localScale = new Vector3(1,scaleValue ,1);
			yield return new WaitForSeconds(0.01f);
		}

        frontRoot.SetActive(false);
        backRoot.SetActive(true);

		while(scaleValue < 1)
		{
			scaleValue += 0.2f;
			backRoot.transform.localScale = new Vector3(1, scaleValue ,1);
			yield return new WaitForSeconds(0.01f);
		}
		UIMain.Instance.HideBafflePlate();
        // Only the front-to-back flip advances the tutorial.
        TutorialManager.Instance.OnTutorialStep();
    }
    
    IEnumerator FlipCardB()
    {
        UIMain.Instance.ShowBafflePlate();
        frontRoot.SetActive(false);
        backRoot.SetActive(true);
        while (scaleValue > 0)
        {
            scaleValue -= 0.2f;
            backRoot.transform.localScale = new Vector3(1, scaleValue, 1);
            yield return new WaitForSeconds(0.01f);
        }

        frontRoot.SetActive(true);
        backRoot.SetActive(false);

        while (scaleValue < 1)
        {
            scaleValue += 0.2f;
            frontRoot.transform.localScale = new Vector3(1, scaleValue, 1);
            yield return new WaitForSeconds(0.01f);
        }
        UIMain.Instance.HideBafflePlate();
    }
}
