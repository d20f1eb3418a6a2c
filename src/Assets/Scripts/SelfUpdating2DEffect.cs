/*
 * Once Start is called, moves its object in local space from a start point to a target point over
 * the given time. When it arrives, it destroys the object.
 */
using UnityEngine;

// 获得道具的飞行效果: 从起点飞到终点(战斗界面中获得物品的去处), 到达后销毁自己
public class SelfUpdating2DEffect : MonoBehaviour
{
	private Vector3 startPosition;
	private Vector3 targetPosition;
	private float duration;
	private float passedTime;
	private bool started;

	public void Start(Vector3 inputStartPosition, Vector3 inputTargetPosition, float inputDuration)
	{
		startPosition = inputStartPosition;
		targetPosition = inputTargetPosition;
		duration = inputDuration;
		passedTime = 0;
		started = true;
		transform.localPosition = inputStartPosition;
	}

	void Update()
	{
		if (!started)
		{
			return;
		}
		passedTime += Time.deltaTime;
		// With a duration of zero, any positive elapsed time divides to infinity, which clamps to
		// 1, so the move finishes on the first update.
		float rate = Mathf.Clamp01(passedTime / duration);
		// Squaring the rate makes the motion start slow and speed up: at half the time, it has
		// covered a quarter of the way.
		transform.localPosition = Vector3.Lerp(startPosition, targetPosition, rate * rate);
		if (rate >= 1)
		{
			started = false;
			Destroy(gameObject);
		}
	}
}
