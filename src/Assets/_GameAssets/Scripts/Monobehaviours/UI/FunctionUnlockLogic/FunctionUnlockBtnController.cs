/*
 * Switches between two root objects depending on whether the function id in checkTarget is
 * unlocked in GameData; after Refresh, one root is active and the other inactive.
 */
using UnityEngine;

public class FunctionUnlockBtnController:MonoBehaviour{
    public int checkTarget;
    public GameObject goRootShownWhenFunctionIsUnlocked;
    public GameObject goRootShownWhenFunctionIsNotUnlocked;

    public void Refresh(){
        if(GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(checkTarget)){
            goRootShownWhenFunctionIsUnlocked.SetActive(true);
            goRootShownWhenFunctionIsNotUnlocked.SetActive(false);
        }else{
            goRootShownWhenFunctionIsUnlocked.SetActive(false);
            goRootShownWhenFunctionIsNotUnlocked.SetActive(true);
        }
    }
}
