/*
 * Holds one line of a pooled list. It clones a prop prefab into propList, fills the clones from a
 * data array starting at an offset, and lays them out on a grid. CreatePropList must run before
 * the other methods, because they all read propList.
 */
using UnityEngine;
using System.Collections.Generic;

public class VellaVexPropNode
{

	public List<VellaVexProp> propList;

	public VellaVexPropNode prevNode;
	public VellaVexPropNode nextNode;

	public VellaVexPropNode ()
	{
	}

	/// <summary>
	/// 生成属性列表
	/// </summary>
	/// <param name="num">属性数量</param>
	/// <param name="prefab">属性预制体</param>
	/// <param name="root">父节点</param>
	public void CreatePropList (int index, int num, VellaVexProp prefab, Transform root)
	{
		propList = new List<VellaVexProp> ();
		// The prefab is active only while it is being cloned, so each copy starts active; it is
		// hidden again afterwards so the template never shows.
		prefab.gameObject.SetActive (true);
		for (int i = 0; i < num; i++) {
			GameObject go = GameObject.Instantiate (prefab.gameObject) as GameObject;
			go.name = string.Format ("Prop{0}-{1}", index, i);
			go.transform.parent = root;
			go.transform.localPosition = new Vector3 (0, 0, 0);
			go.transform.localScale = new Vector3 (1, 1, 1);
			System.Type type = prefab.GetType ();
			// Looks the component up by the prefab's runtime type name, so each clone yields the
			// concrete subclass rather than the abstract base.
			propList.Add (go.GetComponent(type.Name) as VellaVexProp);
		}
		prefab.gameObject.SetActive (false);
	}

	/// <summary>
	/// 根据数据填充道具
	/// </summary>
	/// <param name="index">开始位置</param>
	/// <param name="length">填充道具数量</param>
	public void ApplyPropData (VellaVexPropData[] propDataList, int index, int length) {
		int i = 0;
		for (; i < propList.Count; i++) {
			// Data positions past either end of the array give null, so trailing props get
			// ApplyInfo(null); length is only compared with propList.Count and does not limit the
			// fill.
			propList [i].ApplyInfo (GetPropDataInArray(propDataList, index + i));
		}
		if (i != length) {
			Debug.LogError ("数组长度错误!!!");
		}
	}

	public void UpdatePosition(int cellWidth, int cellHeight, int overlayNum, Vector2 offset, bool isVertical = true) {
		for (int i = 0; i < propList.Count; i++) {
			if (isVertical) {
				// In vertical mode i steps along x and overlayNum picks the row: with i=2,
				// overlayNum=3, zero offset, cellWidth 100 and cellHeight 50, the prop goes to
				// (200, -150).
				propList [i].transform.localPosition = new Vector3 ((i + offset.x) * cellWidth, -(overlayNum + offset.y) * cellHeight, 0);
			} else {
				propList [i].transform.localPosition = new Vector3 ((overlayNum + offset.x) * cellWidth, -(i + offset.y) * cellHeight, 0);
			}
		}
	}

	private VellaVexPropData GetPropDataInArray (VellaVexPropData[] propDataList,int propDataPosition){
		if(propDataPosition>=0 && propDataPosition < propDataList.Length){
			return propDataList[propDataPosition];
		}
		return null;
	}
}
