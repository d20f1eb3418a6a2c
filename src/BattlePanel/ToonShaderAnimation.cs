/*
 * Pulses a material's outline color and width back and forth with a period of timeThreshold
 * seconds. Init sets the material and colors and fixes the width range at 0.003 to 0.004.
 */
using UnityEngine;

public class ToonShaderAnimation : MonoBehaviour
{
    public float accumulatedTime = 0.0f;
    public float timeThreshold = 2.0f;

    public Color colorTweenFrom;
    public Color colorTweenTo;

    public float outLineWidthTweenFrom;
    public float outLineWidthTweenTo;

    public Material targetMaterial;

    void Update()
    {
        accumulatedTime += Time.deltaTime;

        // Wraps the timer to stay within one period; only one period is removed per frame.
        if (accumulatedTime > timeThreshold)
        {
            accumulatedTime -= timeThreshold;
        }

        // A triangle wave from 0 up to 1 and back. With timeThreshold 2, time 0 gives 0, 0.5 gives
        // 0.5, 1 gives 1 and 2 gives 0. Mathf.Lerp clamps any value outside 0 to 1.
        float tweenNumber = 1.0f - Mathf.Abs(accumulatedTime / timeThreshold - 0.5f) * 2;

        // Each channel, alpha included, is blended separately by the same factor.
        targetMaterial.SetColor("_OutlineColor", new Color(
            Mathf.Lerp(colorTweenFrom.r, colorTweenTo.r, tweenNumber),
            Mathf.Lerp(colorTweenFrom.g, colorTweenTo.g, tweenNumber),
            Mathf.Lerp(colorTweenFrom.b, colorTweenTo.b, tweenNumber),
            Mathf.Lerp(colorTweenFrom.a, colorTweenTo.a, tweenNumber)
            )
            );

        targetMaterial.SetFloat("_Outline",
            Mathf.Lerp(outLineWidthTweenFrom, outLineWidthTweenTo, tweenNumber)
            );
    }

    public void Init(Material inputMaterial, Color from, Color to)
    {
        targetMaterial = inputMaterial;
        colorTweenFrom = from;
        colorTweenTo = to;
        outLineWidthTweenFrom = 0.003f;
        outLineWidthTweenTo = 0.004f;
    }
}
