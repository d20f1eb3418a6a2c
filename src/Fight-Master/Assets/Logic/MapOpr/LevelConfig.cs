/*
 * Component holding a scene name and a CameraTrackRoute reference.
 */
using UnityEngine;

public class LevelConfig : MonoBehaviour
{
    public string sceneName;
	public CameraTrackRoute theCameraTrackRoute;
}
