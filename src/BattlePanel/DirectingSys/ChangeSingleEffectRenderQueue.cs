/*
 * Sets the render queue on the shared material of this object's own renderer each frame, starting
 * in Start. Unlike ChangeEffectRenderQueue, it ignores children, and runOnlyOnce disables it after
 * the first pass while playing.
 */
using UnityEngine;

public class ChangeSingleEffectRenderQueue : MonoBehaviour
{
    public int renderQueue = 3000;

    public bool runOnlyOnce = false;

    void Start()
    {
        Update();
    }

    void Update()
    {
        if (gameObject.GetComponent<Renderer>() != null && gameObject.GetComponent<Renderer>().sharedMaterial != null)
        {
            gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = renderQueue;
        }

        if (runOnlyOnce && Application.isPlaying)
        {
            this.enabled = false;
        }
    }
}
