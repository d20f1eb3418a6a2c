/*
 * Shows or hides this tip panel by toggling its own GameObject.
 */
using UnityEngine;

// 秘境每五层的宝石奖励说明(点击宝石图标时显示)
public class SecretPlaceGemTips : MonoBehaviour
{
	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Close()
	{
		gameObject.SetActive(false);
	}
}
