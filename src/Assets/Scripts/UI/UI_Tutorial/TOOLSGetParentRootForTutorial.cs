/*
 * Editor helper: ticking toGet writes this object's hierarchy path into finalRoot, root first and
 * joined by colons, such as "Root:Panel:Button".
 */
using UnityEngine;

[ExecuteInEditMode]
public class TOOLSGetParentRootForTutorial : MonoBehaviour 
{
	public bool toGet = false;

	public string finalRoot = "";

	// Update is called once per frame
	void Update()
	{
		if (toGet)
		{
			toGet = false;

			finalRoot = name;

			GetParent(transform);
		}
	}

	/// <summary>
	/// Each call prepends the parent's name and moves up one level until it reaches the root.
	/// </summary>
	private void GetParent(Transform inputTransform)
	{
		if (inputTransform.parent != null)
		{
			finalRoot = inputTransform.parent.name + ":" + finalRoot;

			GetParent(inputTransform.parent);
		}
	}

}
