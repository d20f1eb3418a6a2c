/*
 * Type tabs: a click lights only the mark whose index equals the clicked index and passes that
 * index to the item detail as its filter; Init starts on tab 0.
 */
using UnityEngine;

// 背包的类型页签: 第0页为"所有", 第i页只显示类型为i的道具
public class PackagePanelTypeSelectRoot : MonoBehaviour
{
	public PackageItemDetail theItemDetail;
	public GameObject[] highLightMarks;

	public void Init()
	{
		ShowHighLight(0);
	}

	public void OnTypeBtnClicked(int inputFilterIndex)
	{
		ShowHighLight(inputFilterIndex);
		theItemDetail.ApplyFilter(inputFilterIndex);
	}

	void ShowHighLight(int inputFilterIndex)
	{
		for (int i = 0; i < highLightMarks.Length; i++)
		{
			highLightMarks[i].SetActive(i == inputFilterIndex);
		}
	}
}
