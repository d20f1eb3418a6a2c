/*
 * Animates a test model through a small state machine driven by Update. Idle spins it, Hit tilts
 * it back over two seconds and returns to Idle, Attack grows its parent, and Dead holds still. The
 * SetTo methods switch state, reset the rotation and the parent's scale, and restart the timer;
 * the object must have a parent.
 */
using UnityEngine;

public class TestDiabloController : MonoBehaviour
{
    float accumulatedTime = 0f;
    EnemyState currentDiabloState = EnemyState.Idle;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (currentDiabloState == EnemyState.Idle)
        {
            // Turns 5 degrees per frame about local z, so the speed follows the frame rate.
            transform.Rotate(new Vector3(0, 0, 1), 5.0f);
        }
        else if (currentDiabloState == EnemyState.Hit)
        {
            accumulatedTime += Time.deltaTime;

            if (accumulatedTime > 2f)
            {
                accumulatedTime = 2f;

                currentDiabloState = EnemyState.Idle;
            }

            // The tilt runs from -110 at the start to -90 at 2 seconds, the same angle
            // ResetTransform uses; at 1 second it is -100.
            transform.localRotation = Quaternion.Euler(-110 + 20 * accumulatedTime / 2, -180, 0);
        }
        else if (currentDiabloState == EnemyState.Attack)
        {
            accumulatedTime += Time.deltaTime;

            // Scale grows from 1 to 2 over 4 seconds and then stays at 2.
            float scalingFactor = 1f + Mathf.Min(accumulatedTime / 4f, 1);

            transform.parent.localScale = new Vector3(scalingFactor, scalingFactor, scalingFactor);

        }
        else if (currentDiabloState == EnemyState.Dead)
        {
        }

    }

    public void SetToIdle()
    {
        currentDiabloState = EnemyState.Idle;

        ResetTransform();
    }

    public void SetToHit()
    {
        // A hit is ignored while attacking.
        if (currentDiabloState != EnemyState.Attack)
        {
            ResetTransform();

            currentDiabloState = EnemyState.Hit;
            accumulatedTime = 0f;
        }
    }

    public void SetToAttack()
    {
        ResetTransform();

        currentDiabloState = EnemyState.Attack;
        accumulatedTime = 0f;
    }

    private void ResetTransform()
    {
        transform.localRotation = Quaternion.Euler(-90, -180, 0);

        transform.parent.localScale = new Vector3(1, 1, 1);
    }
}
