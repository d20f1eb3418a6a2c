/*
 * Editor helper that, when toFix is ticked, adds missing parts to every GeneralItem under this
 * object. For an item with no equipmentENMark, it clones crackSprite twice as equipment and
 * retinue marks from generalAtlas, adds a number label from labelTemplate, and wires all three
 * into the item. Items lacking both the mark and a crackSprite are listed in anotherGuiltyGOArray,
 * and targetGOArray lists every item found.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode()]
public class TOOLSFixGeneralItem : MonoBehaviour 
{
	public UIAtlas generalAtlas;

	public GameObject labelTemplate;

	public GameObject[] targetGOArray;

	public GameObject[] anotherGuiltyGOArray;

	public bool toFix = false;

	// Update is called once per frame
	void Update()
	{
		if (toFix)
		{
			toFix = false;

			// Without the atlas nothing is changed. The flag is already cleared, so it must be
			// ticked again.
			if (generalAtlas == null)
			{
				Debug.LogError("Ooooops");

				return;
			}

			GeneralItem[] gItemArray = GetComponentsInChildren<GeneralItem>(true);

			targetGOArray = new GameObject[gItemArray.Length];

			List<GameObject> anotherGuiltyGOList = new List<GameObject>();

			for (int i = 0; i < gItemArray.Length; i++)
			{
				targetGOArray[i] = gItemArray[i].gameObject;

				// Items that already have the mark are left alone, so running again does not add
				// copies.
				if (gItemArray[i].equipmentENMark == null)
				{
					if (gItemArray[i].crackSprite != null)
					{
						GameObject equipmentENGO = GameObject.Instantiate(gItemArray[i].crackSprite.gameObject) as GameObject;

						GameObject retinueENGO = GameObject.Instantiate(gItemArray[i].crackSprite.gameObject) as GameObject;

						equipmentENGO.name = "equipmentENGO";

						retinueENGO.name = "retinueENGO";

						UISprite equipmentENSprite = equipmentENGO.GetComponent<UISprite>();

						UISprite retinueENSprite = retinueENGO.GetComponent<UISprite>();

						equipmentENSprite.atlas = generalAtlas;

						retinueENSprite.atlas = generalAtlas;

						equipmentENSprite.spriteName = "EquipmentENMark";
						retinueENSprite.spriteName = "RetinueENMark";

						// The clones become siblings of crackSprite at its local position and unit
						// scale, then take their sprite's native size.
						equipmentENGO.transform.parent = gItemArray[i].crackSprite.transform.parent;

						retinueENGO.transform.parent = gItemArray[i].crackSprite.transform.parent;

						equipmentENGO.transform.localPosition = gItemArray[i].crackSprite.transform.localPosition;

						retinueENGO.transform.localPosition = gItemArray[i].crackSprite.transform.localPosition;

						equipmentENGO.transform.localScale = Vector3.one;

						retinueENGO.transform.localScale = Vector3.one;

						equipmentENSprite.MakePixelPerfect();

						retinueENSprite.MakePixelPerfect();

						gItemArray[i].equipmentENMark = equipmentENGO;

						gItemArray[i].retinueENMark = retinueENGO;

						//Setup ENnum Label
						GameObject ENNumLabelGO = GameObject.Instantiate(labelTemplate) as GameObject;

						ENNumLabelGO.name = "ENNumLabel";

						// Local position is set after parenting because assigning a parent keeps
						// the world position. The label sits at (56, 51) by its top-right corner.
						ENNumLabelGO.transform.parent = gItemArray[i].crackSprite.transform.parent;

						ENNumLabelGO.transform.position = Vector3.zero;

						ENNumLabelGO.transform.localScale = Vector3.one;

						UILabel ENNumLabel = ENNumLabelGO.GetComponent<UILabel>();

						ENNumLabel.pivot = UIWidget.Pivot.TopRight;

						ENNumLabel.transform.localPosition = new Vector3(56f, 51f, 0f);

						ENNumLabel.text = "1";

						gItemArray[i].ENnumLabel = ENNumLabel;

						// Keeps the new label from drawing under the item's number label by
						// raising its depth to match; "FindOne" is logged when that happens.
						if ((gItemArray[i].ENnumLabel != null) && (gItemArray[i].generalItemNumLabel != null) && (gItemArray[i].ENnumLabel.depth < gItemArray[i].generalItemNumLabel.depth))
						{
							gItemArray[i].ENnumLabel.depth = gItemArray[i].generalItemNumLabel.depth;

							Debug.LogError("FindOne");
						}

					}
					else
					{
						anotherGuiltyGOList.Add(gItemArray[i].gameObject);
					}
				}
			}



			// Copies the collected list into the array shown in the inspector.
			anotherGuiltyGOArray = new GameObject[anotherGuiltyGOList.Count];

			for (int i = 0; i < anotherGuiltyGOList.Count; i++)
			{
				anotherGuiltyGOArray[i] = anotherGuiltyGOList[i];
			}
		}
	}
}
