/*
 * Ticks a transform around Z in discrete clockwise steps, like a clock hand. One lap of roundTime
 * seconds is cut into step jumps of -360/step degrees, advanced from Update while running. A start
 * time in milliseconds lets the hand resume mid-lap, and Pause and Resume only gate the ticking.
 */
using UnityEngine;

public class ClockHandAnimation : MonoBehaviour
{
	bool inAnimation;
	float accumulatedTime;
	float accumulatedRotationZ;
	float stepRotationDelta;
	float stepTimeCache;

	public bool toTest;
	public float inputRoundTime;
	public int inputStep;

	public void Update ()
	{
		if (inAnimation) {
			accumulatedTime += Time.deltaTime;
			// At most one step is taken per frame, and the leftover time carries over to the next
			// frame.
			if(accumulatedTime >= stepTimeCache){
				accumulatedTime -= stepTimeCache;
				accumulatedRotationZ += stepRotationDelta;
				transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, accumulatedRotationZ));
			}
		}

		// Inspector switch that restarts the animation with inputRoundTime and inputStep.
		if (toTest) { //test code
			toTest = false;
			StartAnimation(inputRoundTime, inputStep);
		}
	}

	public void ResetAnimation ()
	{
		transform.localRotation = Quaternion.Euler (Vector3.zero);
		accumulatedTime = 0f;
		accumulatedRotationZ = 0f;
	}

	public void ResetAnimation (float inputAccumulatedTime)
	{
		// Splits elapsed seconds into whole steps and a remainder. With 1 s steps of -6 degrees,
		// 2.5 s gives 2 steps, -12 degrees and 0.5 s carried over.
		int accumulatedStep = (int)(inputAccumulatedTime / stepTimeCache);
		float modiAccumulatedTime = inputAccumulatedTime - (stepTimeCache * accumulatedStep);
		accumulatedTime = modiAccumulatedTime;
		accumulatedRotationZ = stepRotationDelta * accumulatedStep;
		transform.localRotation = Quaternion.Euler (new Vector3(0f, 0f, accumulatedRotationZ));
	}

	public void StartAnimation (float roundTime, int step)
	{
		StartAnimation (roundTime, step, 0);
	}

	public void StartAnimation (float roundTime, int step, long accumulatedTime)
	{
		// A roundTime of 60 with step 60 gives one second and -6 degrees per tick.
		stepTimeCache = roundTime / step;
		stepRotationDelta = -360f / step;
		ResetAnimation (accumulatedTime / 1000f);
		inAnimation = true;
	}

	/// <summary>
	/// Sets the rates without moving the hand or starting it.
	/// </summary>
	public void DefineProperty (float roundTime, int step)
	{
		stepTimeCache = roundTime / step;
		stepRotationDelta = -360f / step;
	}

	public void Pause ()
	{
		inAnimation = false;
	}

	public void Resume ()
	{
		inAnimation = true;
	}
}
