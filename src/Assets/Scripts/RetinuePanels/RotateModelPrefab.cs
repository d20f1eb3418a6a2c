/*
 * Passes horizontal drag distance to RotateImperiusModel when rotateImpruis is set, otherwise to
 * RotateModel.
 */
using UnityEngine;

public class RotateModelPrefab : MonoBehaviour
{
		public bool rotateImpruis = false;
	
		public void OnDrag(Vector2 delta)
		{
				if(rotateImpruis)
				{
						LoadingManager.Instance.RotateImperiusModel(delta.x);
				}
				else
				{
						LoadingManager.Instance.RotateModel(delta.x);
				}
		}
}
