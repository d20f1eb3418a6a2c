/*
 * Show and Hide only toggle this GameObject's active state.
 */
using UnityEngine;

// 等待服务器回应时挡住操作的遮罩
public class WaitingServerPanel : MonoBehaviour {

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
