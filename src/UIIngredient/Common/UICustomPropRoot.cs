/*
 * CreateProp first destroys the old rows, then clones propTemplate propNum times under propRoot
 * and lets a UIGrid there lay them out.
 */
using UnityEngine;
using System.Collections.Generic;

// 道具列表的根: 由模板克隆出一行行道具, 填充, 清除
public class UICustomPropRoot : MonoBehaviour {

	public GameObject propTemplate;	// 道具模板, 平时隐藏

	public GameObject propRoot;	// 克隆出的道具挂在此物体下

	public List<GameObject> customPropList = new List<GameObject>();

	protected void CreateProp(int propNum)
	{
		Clear();

		// The template is active only while cloning, so the clones start active while the template
		// stays hidden.
		propTemplate.SetActive(true);

		for (int i = 0; i < propNum; i++)
		{
			GameObject tempGO = NGUITools.AddChild(propRoot, propTemplate);

			UICustomProp tempProp = tempGO.GetComponent<UICustomProp>();
			if (tempProp != null)
			{
				tempProp.thePropRoot = this;
			}

			tempGO.name = propTemplate.name + i;

			customPropList.Add(tempGO);
		}

		propTemplate.SetActive(false);

		UIGrid tempGrid = propRoot.GetComponent<UIGrid>();
		if (tempGrid != null)
		{
			tempGrid.Reposition();
		}
	}

	protected void Clear()
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			// Detached first because Destroy takes effect only at frame end, so a Reposition in
			// the same frame sees just the new rows.
			customPropList[i].transform.parent = null;

			Destroy(customPropList[i]);
		}

		customPropList.Clear();
	}
}
