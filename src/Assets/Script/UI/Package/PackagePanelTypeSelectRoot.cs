using UnityEngine;

// 背包的类型页签: 第0页为"所有", 第i页只显示类型为i的道具
public class PackagePanelTypeSelectRoot : MonoBehaviour
{
	public GameObject[] highLightMarks;

	public void Init()
	{
		ShowHighLight(0);
	}

	void ShowHighLight(int inputFilterIndex)
	{
		for (int i = 0; i < highLightMarks.Length; i++)
		{
			highLightMarks[i].SetActive(i == inputFilterIndex);
		}
	}
}
