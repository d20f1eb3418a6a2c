/*
 * Base for list items that each render one VellaVexPropData entry.
 */
using UnityEngine;

public abstract class VellaVexProp : MonoBehaviour {
	public abstract void ApplyInfo(VellaVexPropData data);

}
