/*
 * Lists the retinues the player can pick for smelting. Rows from the last call are destroyed
 * first. A retinue is kept only when it has no formation, has risen above its starting level, its
 * starting raise or rank 1, and its item ID matches no retinue returned by GetAllRetinueOnRetinue.
 * Each kept retinue gets a row cloned from the template under the grid root.
 */
using System.Collections.Generic;
using UnityEngine;

public class RetinueList : MonoBehaviour
{
	public GameObject      retinueRoot;
	public GameObject retinueTemplate;

	List<GameObject> retinueObjList=new List<GameObject>();

	public void ApplyInfo(C_PlayerInfo result)
	{
        List<C_Retinue> resultRetinueList = new List<C_Retinue>();

		for(int i=0;i<retinueObjList.Count;i++)
		{
            retinueObjList[i].transform.parent=null;
            Destroy(retinueObjList[i]);
		}
        retinueObjList.Clear();

        List<C_Retinue> allRetinueOnRetinue = result.GetAllRetinueOnRetinue();

        List<int> allRetinueOnRetinueID = new List<int>();
        for (int i = 0; i < allRetinueOnRetinue.Count; i++)
        {
            allRetinueOnRetinueID.Add(allRetinueOnRetinue[i].ItemID);
        }

        for (int i = 0; i < result.retinueList.Count; i++)
        {
            RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(result.retinueList[i].ItemID);

            // A relatedFormationID of -1 marks a retinue with no formation.
            if (result.retinueList[i].relatedFormationID == -1)
            {
                // Retinues still at their starting values are skipped.
                if (result.retinueList[i].LV > config.startLevel || result.retinueList[i].raise > config.startRaise || result.retinueList[i].rank > 1)
                {
                    // The match is by item ID, so any retinue sharing an ID with one in that list
                    // is left out.
                    if(true == allRetinueOnRetinueID.Contains(result.retinueList[i].ItemID))
                    {
                    }
                    else
                    {
                        resultRetinueList.Add(result.retinueList[i]);
                    }
                }
            }
        }

        for(int i=0;i<resultRetinueList.Count;i++)
		{
            // The template is active only while cloning, so each copy starts active.
            retinueTemplate.SetActive(true);
            GameObject retinueObj= NGUITools.AddChild(retinueRoot,retinueTemplate);
			retinueTemplate.SetActive(false);
            ChoseSmeltRetinueInfo retinueInfo= retinueObj.GetComponent<ChoseSmeltRetinueInfo>();
			retinueObj.name="Retinue"+(i+1).ToString();
            retinueObjList.Add(retinueObj);
            retinueInfo.ApplyInfo(resultRetinueList[i]);
		}

        // The grid lays out the new rows on its next update.
        retinueRoot.GetComponent<UIGrid>().repositionNow=true;
    }
}
