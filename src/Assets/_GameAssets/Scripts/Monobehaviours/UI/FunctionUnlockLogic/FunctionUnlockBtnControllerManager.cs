/*
 * Calls Refresh on each controller in allBtnControllers, in array order, so the unlock-dependent
 * buttons update together.
 */
using UnityEngine;

public class FunctionUnlockBtnControllerManager : MonoBehaviour {
    public FunctionUnlockBtnController[] allBtnControllers;

    public void Refresh(){
        for(int i = 0; i < allBtnControllers.Length; i++){
            allBtnControllers[i].Refresh();
        }
    }
}
