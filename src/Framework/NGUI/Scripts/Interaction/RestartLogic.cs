/*
 * On Start, destroys the persistent battle, game, UI, loading and broadcast objects with
 * DestroyImmediate, resets GameData and loads the start scene. Each destroy is guarded by a null
 * check, so the restart still runs when some of these objects were never created.
 */
using UnityEngine;

public class RestartLogic : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        if (BattleManager.Instance != null)
        {
            DestroyImmediate(BattleManager.Instance.gameObject);
        }

        if (GameMain.instance != null)
        {
            DestroyImmediate(GameMain.instance.gameObject);
        }

        if (UIMain.Instance != null)
        {
            DestroyImmediate(UIMain.Instance.gameObject);
        }

        if (LoadingManager.Instance != null)
        {
            //找出正在使用的
            if (LoadingManager.Instance.loadingBlackScreen != null)
            {
                DestroyImmediate(LoadingManager.Instance.loadingBlackScreen);
            }
            if (LoadingManager.Instance.modelCameraPrefab != null)
            {
                DestroyImmediate(LoadingManager.Instance.modelCameraPrefab);
            }
            if (LoadingManager.Instance.modelCameraPrefabForFirstCharge != null)
            {
                DestroyImmediate(LoadingManager.Instance.modelCameraPrefabForFirstCharge);
            }

            if (LoadingManager.Instance.gameObject != null)
            {
                DestroyImmediate(LoadingManager.Instance.gameObject);
            }
            // This check sits inside the LoadingManager block, so the broadcast manager is torn
            // down only when LoadingManager exists. Its data is cleared from GameData before the
            // manager is destroyed.
            if (BroadCastManager.Instance != null)
            {
                GameData.Instance.ClearBroadCast();
                //有一套独立的清除机制,在切换服务器或者单例被移除(不在display上)的时候才清除GameData中的数据
                DestroyImmediate(BroadCastManager.Instance.gameObject);
            }
        }

        // The reset happens after every destroy and before the load, so the start scene begins
        // with reset game data.
        GameData.Instance.ResetGameData();
        Application.LoadLevel(GameDefine.START_SCENE);
    }
}
