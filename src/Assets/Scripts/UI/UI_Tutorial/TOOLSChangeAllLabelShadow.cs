/*
 * Editor helper: ticking toChange gives every UILabel under this object, inactive ones included, a
 * one-unit outline.
 */
using UnityEngine;

[ExecuteInEditMode()]
public class TOOLSChangeAllLabelShadow : MonoBehaviour
{
	public bool toChange = false;

	// Update is called once per frame
	void Update()
	{
		if (toChange)
		{
			toChange = false;

			UILabel[] labelArray = GetComponentsInChildren<UILabel>(true);

			for (int i = 0; i < labelArray.Length; i++)
			{
				labelArray[i].effectStyle = UILabel.Effect.Outline;

				labelArray[i].effectDistance = new Vector2(1, 1);
			}
		}

	}

}
