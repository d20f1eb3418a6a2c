/*
 * CreateProp sets thePropRoot on each clone, so a row can reach its list.
 */
using UnityEngine;

// 道具列表中的一行, 由UICustomPropRoot从模板克隆
public class UICustomProp : MonoBehaviour {

	public UICustomPropRoot thePropRoot;
}
