/*
 * Moves its object in local space in a straight line from a start point to a target point over a
 * set duration, then destroys the object 0.6 seconds after the move ends. Update does nothing
 * until Init sets the positions and the duration and turns inAnimation on.
 */
using UnityEngine;
using System.Linq;

public class ArenaPanelFlyingObject : MonoBehaviour {

    private Vector3 startPositionCache = new Vector3();
    private Vector3 targetPositionCache = new Vector3();
    private bool inAnimation = false;
    private float accumulatedTime = 0f;
    private float durationCache = 0f;

	 void Update () {
	    if(inAnimation){
	        accumulatedTime += Time.deltaTime;
	        // Clamping holds the lerp fraction at 1, so the object rests at the target during the
	        // 0.6 s tail. Example: with a duration of 1 s, at 1.3 s the object sits at the target,
	        // and at 1.6 s it is destroyed.
	        var tempAccumulatedTime = Mathf.Min(accumulatedTime, durationCache);
	        transform.localPosition = new Vector3(
	            Mathf.Lerp(startPositionCache.x, targetPositionCache.x, tempAccumulatedTime/durationCache), 
	            Mathf.Lerp(startPositionCache.y, targetPositionCache.y, tempAccumulatedTime/durationCache), 
	            Mathf.Lerp(startPositionCache.z, targetPositionCache.z, tempAccumulatedTime/durationCache));
	        if(accumulatedTime >= durationCache + 0.6f){
	            Destroy(gameObject);
	        }
	    }
	}
	
	/// <summary>
	/// Snaps the object to the start point straight away so the first frame does not show its old
	/// position.
	/// </summary>
	public void Init(Vector3 inputStartPosition, Vector3 inputTargetPosition, float inputDuration){
	    transform.localPosition = inputStartPosition;
        startPositionCache = inputStartPosition;
        targetPositionCache = inputTargetPosition;
        durationCache = inputDuration;
        inAnimation = true;
	}
}
