using UnityEngine;

/// <summary>
/// Deactivates its own GameObject when OnAnimationFinished is called, for example by an animation
/// callback.
/// </summary>
public class OnAnimationFinishedAndHideSelf : MonoBehaviour {
	public OnAnimationFinishedAndHideSelf(){
	}
	public void OnAnimationFinished(){
		this.gameObject.SetActive(false);
	}
}
