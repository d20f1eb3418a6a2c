/*
 * Holds inspector references to a top/bottom anchor root and a target panel.
 */
using UnityEngine;

public class UIMainLoadedPanel : MonoBehaviour
{
	public GameObject topBottomAnchorRoot;
	public GameObject targetPanel;
}
