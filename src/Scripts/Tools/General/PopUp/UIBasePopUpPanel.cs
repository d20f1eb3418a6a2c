/*
 * Scales a panel from half to full size on opening and back to half on closing, over
 * animationDuration seconds of frame time.
 */
using UnityEngine;
using System.Collections;

// 弹出面板的基类: 弹出与关闭时的缩放动画, 关闭动画结束时调用OnCloseAnimationFinished
public class UIBasePopUpPanel : MonoBehaviour {

	public float animationDuration = 0.2f;

	private int recentAnimationID;	// 新动画开始时, 旧动画停止

	public void PlayPopUpAnimation()
	{
		StartCoroutine(ScaleAnimation(0.5f, 1.0f, false));
	}

	public void PlayCloseAnimation()
	{
		StartCoroutine(ScaleAnimation(1.0f, 0.5f, true));
	}

	IEnumerator ScaleAnimation(float from, float to, bool isClosing)
	{
		int animationID = ++recentAnimationID;
		for (float passedTime = 0.0f; passedTime < animationDuration; passedTime += Time.deltaTime)
		{
			transform.localScale = Vector3.one * Mathf.Lerp(from, to, passedTime / animationDuration);
			yield return null;
			// A newer animation has raised recentAnimationID, so this one stops; a stopped close
			// never calls OnCloseAnimationFinished.
			if (animationID != recentAnimationID)
			{
				yield break;
			}
		}
		// The scale ends at 1 even after closing, so the hidden panel keeps its full size.
		transform.localScale = Vector3.one;
		if (isClosing)
		{
			OnCloseAnimationFinished();
		}
	}

	public virtual void OnCloseAnimationFinished()
	{
	}
}
