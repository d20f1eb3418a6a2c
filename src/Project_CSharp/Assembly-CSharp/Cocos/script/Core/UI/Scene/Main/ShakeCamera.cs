/*
 * Shakes the UI camera by jittering its viewport rect for a set time, with the jitter shrinking to
 * zero, then restores the full rect and removes itself. AttachShakeCamera creates each shaking
 * instance; setting toSimulate on any instance starts one from its seconds and pixelDelta.
 */
using UnityEngine;

public class ShakeCamera : MonoBehaviour {
	public bool createdOne = false;
	public float seconds;
	public int pixelDelta;
	float fps = 20;
	float shakeDelta = 0.005f;
	public bool toSimulate = false;
	Camera cam;
	float shakeTime = 0f;
	float frameTime = 0f;
	float targetShakeTime;

	void Update() {
		
		// Only instances made by AttachShakeCamera shake, so an instance used just for toSimulate
		// leaves the camera alone.
		if (createdOne) {
			if (shakeTime > 0.0f) {
				shakeTime -= Time.deltaTime;
			}
			
			if (shakeTime <= 0.0f) {
				cam.rect = new Rect(0f, 0f, 1f, 1f);
				Destroy(this);
			}
			else {
				frameTime += Time.deltaTime;
				
				if (frameTime > 1.0 / fps) {
					// The offset scale falls linearly with the remaining time: halfway through,
					// each axis moves by up to half of shakeDelta.
					float decreaseFactor = shakeDelta * shakeTime / targetShakeTime;
					frameTime = 0f;
					cam.rect = new Rect(decreaseFactor * (-1f + 2f * Random.value) ,  decreaseFactor * (-1f + 2f * Random.value), 1f, 1f);
				}
			}
		}

		if (toSimulate) {
			toSimulate = false;
			AttachShakeCamera(seconds, pixelDelta);
		}
	}

	public static void AttachShakeCamera(float seconds, int pixelDelta)
	{
		ShakeCamera shakeCamera = UICamera.mainCamera.gameObject.AddComponent<ShakeCamera>();
		shakeCamera. createdOne = true;

		if (shakeCamera) {
			shakeCamera.cam = UICamera.mainCamera;
			shakeCamera.targetShakeTime = shakeCamera.shakeTime = seconds;
			shakeCamera.fps = 30;
			shakeCamera.shakeDelta = pixelDelta;
			// pixelDelta becomes a fraction of the larger screen side, the unit of the viewport
			// rect: 10 pixels on a 1920x1080 screen gives about 0.0052.
			if (Screen.width > Screen.height)
				shakeCamera.shakeDelta /= Screen.width;
			else
				shakeCamera.shakeDelta /= Screen.height;
		}

	}
}
