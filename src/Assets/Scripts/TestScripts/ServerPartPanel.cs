/*
 * Runs the server selection panel. SetServers clones the hidden ServerItemPrefab into two grids:
 * the recently used servers named in a colon-separated ID string, and the entries of the server
 * list from index 1 on. Close deactivates the panel and destroys all the clones. Choosing a server
 * hands it to the login panel, then closes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ServerPartPanel : MonoBehaviour {

    public Transform UsedServerList;
    public Transform AllServerList;
    public GameObject ServerItemPrefab;
    private bool isInit = false;

    public ServerPartPanel()
    {
    
    }
    public void Init(List<SERVER_DATA> serverList,string usedServers)
    {
        if(isInit)
        {
            return;
        }
        SetServers(serverList, usedServers);
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    private void SetServers(List<SERVER_DATA> serverList,string usedServers)
    {
        // The prefab is active while it is cloned so the copies start active, and it is
        // deactivated again at the end.
        ServerItemPrefab.SetActive(true);
        int x = -125;
        int y = 10;

        // Tokens that are not integers, such as an empty string, are skipped, and so are IDs not
        // found in the list.
        string[] ss = usedServers.Split(new char[] { ':' });
        int sid = 0;

        for (int i = 0; i < ss.Length; ++i)
        {
            if(!System.Int32.TryParse(ss[i], out sid))
            {
                continue;
            }
            SERVER_DATA sd = null;
            // The lookup starts at index 1, so serverList[0] is never matched; the full grid below
            // also starts at 1.
            for (int j = 1; j < serverList.Count; ++j)
            {
                SERVER_DATA tempserver = serverList[j];
                if (tempserver.ServerID == sid)
                {
                    sd = tempserver;
                    break;
                }
            }

            if (sd == null)
            {
                continue;
            }

            GameObject item = GameObject.Instantiate(ServerItemPrefab) as GameObject;
            item.transform.parent = UsedServerList;
            item.transform.localScale = new Vector3(1, 1, 1);
            item.transform.localPosition = new Vector3(x, y, 0);
            ServerItem si = item.GetComponent<ServerItem>();
            si.Init(sd);
            // Places two items per row, 265 apart. For "3:7:9" with all IDs found, items land at
            // (-125,10), (140,10) and (-125,-80), each new row 90 lower.
            if(i%2 == 1)
            {
                x = -125;
                y = y - 90;
            }else
            {
                x = x + 265;
            }
        }

        x = -125;
        y = 111;
		for (int i = 1; i < serverList.Count; ++i)
        {
			GameObject item = GameObject.Instantiate(ServerItemPrefab) as GameObject;
			item.transform.parent = AllServerList;
			item.transform.localScale = new Vector3(1, 1, 1);
			item.transform.localPosition = new Vector3(x, y, 0);
			ServerItem si = item.GetComponent<ServerItem>();
			si.Init(serverList[i]);
			// Because i starts at 1, which is odd, the first item takes the left column and i = 2
			// wraps, again two per row, starting from y = 111.
			if(i%2==0)
			{
				x = -125;
				y = y - 90;	
			}else
			{
				x = x + 265;
			}
		}
        ServerItemPrefab.SetActive(false);
    }

    private void Close()
    {
        this.gameObject.SetActive(false);
        DeleteAllTChildItem(UsedServerList);
        DeleteAllTChildItem(AllServerList);
    }

    private void DeleteAllTChildItem(Transform t)
    {
        // Removes every clone so the next SetServers starts with empty grids.
        for(int i = t.childCount - 1; i >= 0;--i)
        {
            GameObject.Destroy(t.GetChild(i).gameObject);
        }
    }
    public void OnCloseBtnClick()
    {
        Close();
    }

    public void SelectServer(SERVER_DATA sd)
    {
        UIStart.instance.loginPartPanel.SelectServer(sd);
        Close();
    }
}
