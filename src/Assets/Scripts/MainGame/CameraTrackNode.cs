/*
 * Lets a node's position and rotation be copied to or from the main camera, in edit mode as well
 * as in play. It also holds the next node and an enemy spawn point.
 */
using UnityEngine;

/// <summary>
/// Add Camera track nodes. Nodes can contol camara position and look direcion.
/// </summary>
[ExecuteInEditMode]
public class CameraTrackNode : MonoBehaviour
{

    //*** meta ***//
    public CameraTrackNode nextCameraTrackNode;
    public bool stopWhenTweenToHere;//play的时候此属性好像无效
    public bool isBossPoint;
    public bool applyFromMainCamera;//Edit时修改节点需要，play的时候无效
    public bool applyToMainCamera;//Edit时修改节点需要，play的时候无效
    public bool realTimeUpdateToMainCamera;//Edit时修改节点需要，play的时候无效
    public Transform enemySpawnPoint;
    public float timeTackToNextNode = 3.0f;//play的时候此属性无效
    void Start () {
  
    }
    //*** public ***//

    void Update()
    {
        // One-shot inspector switch: setting it copies the main camera onto this node, and then it
        // clears itself.
        if (applyFromMainCamera) {
            applyFromMainCamera = false;
            transform.localPosition = Camera.main.transform.localPosition;
            transform.localRotation = Camera.main.transform.localRotation;
        }

        // While realTimeUpdateToMainCamera is on, the camera follows this node every frame and
        // applyToMainCamera is ignored. Otherwise applyToMainCamera copies once and then clears.
        if (!realTimeUpdateToMainCamera)
        {
            if (applyToMainCamera)
            {
                applyToMainCamera = false;
                Camera.main.transform.localPosition = transform.localPosition;
                Camera.main.transform.localRotation = Quaternion.Euler(transform.localRotation.eulerAngles);
            }
        }else
        {
            Camera.main.transform.localPosition = transform.localPosition;
            Camera.main.transform.localRotation = Quaternion.Euler(transform.localRotation.eulerAngles);
        }

    }

    public Transform GetEnemySpawnPoint()
    {
        return enemySpawnPoint;
    }

    /// <summary>
    /// Unlike Update, this copies the rotation directly, without the round trip through Euler
    /// angles.
    /// </summary>
    public void SetToCamera() {
        Camera.main.transform.localPosition = transform.localPosition;
        Camera.main.transform.localRotation = transform.localRotation;
    }
}
