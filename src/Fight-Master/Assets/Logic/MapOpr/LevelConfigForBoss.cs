/*
 * Component holding a scene name and a single CameraTrackNode reference.
 */
using UnityEngine;

public class LevelConfigForBoss : MonoBehaviour
{
	public string sceneName;
	public CameraTrackNode theCameraTrackNode;
}
