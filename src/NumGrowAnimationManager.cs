/*
 * Changes a UILabel's text with a grow animation: SetLabelWithGrowAnimation caches the new string
 * and plays the attached Animation, and OnAnimationFinished applies the cached string. SetLabel
 * sets the text at once and cancels any running animation.
 */
using UnityEngine;

public class NumGrowAnimationManager : MonoBehaviour {

	public UILabel targetUILabel;

	public bool inAnimation;

	string targetStringCache;

	public NumGrowAnimationManager(){
	}
	public bool toTest;
	public void Update(){
		if(toTest){
			toTest = false;
			SetLabelWithGrowAnimation("string");
		}
	}

	public void SetLabel(string inputString){
		targetUILabel.text = inputString;

		if(inAnimation){
			inAnimation = false;
			GetComponent<Animation>().Stop ();
			// Resets position and scale that a stopped animation may leave mid-way.
			targetUILabel.transform.localPosition = Vector3.zero;
			targetUILabel.transform.localScale = Vector3.one;
		}
		return;
	}

	public void SetLabelWithGrowAnimation(string inputString){

		if(!gameObject.activeInHierarchy){
			targetUILabel.text = inputString;
			return;
		}

		// Equal text starts no animation; during one, only the cache changes, so the last string
		// wins.
		if(!inAnimation){
			if(targetUILabel.text != inputString){
				inAnimation = true;
				targetStringCache = inputString;
				GetComponent<Animation>().Play ();
			}
		}else{
			targetStringCache = inputString;
		}
	}
	
	public void ChangeLabel(){
		targetUILabel.text = targetStringCache;
	}

	void OnDisable(){
		// Disabling mid-animation applies the cached string immediately.
		if(inAnimation){
			SetLabel(targetStringCache);
		}
	}

	public void OnAnimationFinished(){
		inAnimation = false;
		ChangeLabel();

		return;
	}
}
