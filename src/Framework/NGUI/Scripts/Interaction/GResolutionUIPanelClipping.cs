using UnityEngine;

public class GResolutionUIPanelClipping : MonoBehaviour
{
    /// <summary>
    /// Decoration heights removed, along with the shared top and bottom part heights, from the
    /// root's active height.
    /// </summary>
    public int extraUseLessDecorationHeightAbove = 0;
    public int extraUseLessDecorationHeightBelow = 0;

    public bool anchorToBottom = false;
    public bool anchorToTop = false;


    UIRoot mRoot;


    /// <summary>
    /// Paired with OnDestroy so the static resize event never calls a destroyed component.
    /// </summary>
    private void Awake()
    {
        UICamera.onScreenResize += ScreenSizeChanged;
    }

    private void OnDestroy()
    {
        UICamera.onScreenResize -= ScreenSizeChanged;
    }

    void Start()
    {
        // ScreenSizeChanged reads mRoot, so it depends on Start having already run.
        mRoot = NGUITools.FindInParents<UIRoot>(this.gameObject);
    }

    private void ScreenSizeChanged()
    {
        Debug.LogError("mRoot.activeHeight = " + mRoot.activeHeight);
        //作为【可变】部分，优先，上下的直接扣除即可，整个屏占，扣出部分的高占据，
        var clippingAreaHeight = mRoot.activeHeight
                                 - extraUseLessDecorationHeightAbove
                                 - extraUseLessDecorationHeightBelow
                                 - GResolutionManager.UIMainTopPartHeight
                                 - GResolutionManager.UIMainBottomPartHeight;
        Debug.LogError("clippingAreaHeight = " + clippingAreaHeight);
        UIPanel tempPanel = this.GetComponent<UIPanel>();
        var originalRegion = tempPanel.baseClipRegion;
        // Keeps the x centre and width; the height becomes the computed value and the centre y
        // sits at minus half of it, e.g. 1280-20-30-100-150 = 980, centre -490.
        tempPanel.baseClipRegion = new Vector4(originalRegion.x, -clippingAreaHeight / 2f, originalRegion.z, (float)clippingAreaHeight);
        if (anchorToBottom)
        {
            // With the example above, y = 150+980+30 = 1160, so the clip area spans down from 1160
            // to 180, which equals the bottom part plus the lower decoration.
            this.transform.localPosition = new Vector3(0, GResolutionManager.UIMainBottomPartHeight + clippingAreaHeight + extraUseLessDecorationHeightBelow, 0);
        }
    }
}
