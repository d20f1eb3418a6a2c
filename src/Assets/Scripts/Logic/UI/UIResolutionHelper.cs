/*
 * Switches UI layout between two variants based on the UIRoot's active height. UIResolutionHelper
 * polls activeHeight every frame and re-applies only when it changes. Heights above 1024 plus
 * treshold show the extra objects and use each anchor struct's above values. All other heights
 * hide the objects and use the below values.
 */
using UnityEngine;

/// <summary>
/// Overrides the absolute offset of one anchor side of a widget, with one value for each side of
/// the height threshold.
/// </summary>
[System.Serializable]
public class AlternativeAnchorStruct
{
	public UIWidget target;
	public enum AnchorDirection{Top, Bottom, Left, Right}
	public AnchorDirection anchorDirection;
	public Transform TargetAnchorTransformAboveThreshold;
	public float valueAboveThreshold;
	public Transform TargetAnchorTransformBelowThreshold;
	public float valueBelowThreshold;

	/// <summary>
	/// The float value is truncated to int, so 12.7 becomes 12. UpdateAnchors re-applies the
	/// anchors so the new offset takes effect at once.
	/// </summary>
	public void ApplyToAboveVersion()
	{
		if(anchorDirection == AnchorDirection.Top)
		{
			target.topAnchor.absolute = (int)valueAboveThreshold;
		}
		else if(anchorDirection == AnchorDirection.Bottom )
		{
			target.bottomAnchor.absolute = (int)valueAboveThreshold;
		}
		else if(anchorDirection == AnchorDirection.Left)
		{
			target.leftAnchor.absolute = (int)valueAboveThreshold;
		}
		else if(anchorDirection == AnchorDirection.Right)
		{
			target.rightAnchor.absolute = (int)valueAboveThreshold;
		}

		target.UpdateAnchors();
	}

	public void ApplyToBelowVersion()
	{
		if(anchorDirection == AnchorDirection.Top)
		{
			target.topAnchor.absolute = (int)valueBelowThreshold;
		}
		else if(anchorDirection == AnchorDirection.Bottom )
		{
			target.bottomAnchor.absolute = (int)valueBelowThreshold;
		}
		else if(anchorDirection == AnchorDirection.Left)
		{
			target.leftAnchor.absolute = (int)valueBelowThreshold;
		}
		else if(anchorDirection == AnchorDirection.Right)
		{
			target.rightAnchor.absolute = (int)valueBelowThreshold;
		}

		target.UpdateAnchors();
	}
}

public class UIResolutionHelper : MonoBehaviour {
	public UIRoot theUIRoot;
	public GameObject[] gameObjectsShowingOnThreshold;
	public AlternativeAnchorStruct[] anchorStructs;
	public int treshold = 100;

	/// <summary>
	/// Starts at -1, which no real height matches, so the first frame with a UIRoot always applies
	/// a layout.
	/// </summary>
	private int lastResolution = -1;

	// Update is called once per frame
	void Update () {
		if(theUIRoot != null)
		{
			int recentResolutionValue = theUIRoot.activeHeight;

			if(lastResolution != recentResolutionValue)
			{
				lastResolution = recentResolutionValue;
				ApplyResolution(lastResolution);
			}
		}
	}

	public void ApplyResolution(int recentActiveHeight)
	{
		// With treshold 100, a height of 1125 selects the above variant, while 1124 itself selects
		// the below variant.
		if (recentActiveHeight   > (1024 + treshold))
		{
			for(int i = 0; i < gameObjectsShowingOnThreshold.Length; i++)
			{
				gameObjectsShowingOnThreshold[i].SetActive(true);
			}

			for(int i = 0; i < anchorStructs.Length; i++)
			{
				anchorStructs[i].ApplyToAboveVersion();
			}
		}
		else 
		{
			for(int i = 0; i < gameObjectsShowingOnThreshold.Length; i++)
			{
				gameObjectsShowingOnThreshold[i].SetActive(false);
			}

			for(int i = 0; i < anchorStructs.Length; i++)
			{
				anchorStructs[i].ApplyToBelowVersion();
			}
		}
		
	}
}
