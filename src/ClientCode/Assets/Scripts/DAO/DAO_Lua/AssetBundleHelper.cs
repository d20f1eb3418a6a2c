/*
 * Loads the asset named bundleName from the file path+bundleName+".assetbundle", and logs and
 * returns a new Object if either load fails.
 */
using UnityEngine;

public class AssetBundleHelper 
{


    public static Object LoadObjectFromFile(string path, string bundleName)
    {
        Debug.LogError("path + bundleName = " + path + bundleName);
        AssetBundle test = AssetBundle.LoadFromFile(path+bundleName+ ".assetbundle");

        if(test != null)
        {
            Object myGo = test.LoadAsset(bundleName) as Object;
            // Passing false frees the bundle but keeps the already loaded asset alive.
            test.Unload(false);
            if(myGo != null)
            {
                return myGo;
            }
        }

        Debug.LogError("LoadObjectFromFile failed");
        return new Object();
    }
}
