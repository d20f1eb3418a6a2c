/*
 * Sets the render queue on the shared material of every renderer under this object, each frame and
 * first from Start so it applies before the first frame. Because sharedMaterial is changed, every
 * object using that material is affected. runOnlyOnce stops it after one pass while playing.
 */
using UnityEngine;

public class ChangeEffectRenderQueue : MonoBehaviour
{
    public int renderQueue = 3000;

    public bool runOnlyOnce = false;

    void Start()
    {
        Update();
    }

    void Update()
    {
        Renderer[] renders = gameObject.GetComponentsInChildren<Renderer>();
        for (int i = 0; i < renders.Length; i++)
        {
            if (renders[i] != null && renders[i].sharedMaterial != null)
            {
                renders[i].sharedMaterial.renderQueue = renderQueue;
            }
        }

        if (runOnlyOnce && Application.isPlaying)
        {
            this.enabled = false;
        }
    }
}
