using UnityEngine;

/// <summary>
/// Extend this script to make it possible to scroll the parent view by dragging on this widget.
/// </summary>

public class SimpleDragScrollView : UnityEngine.MonoBehaviour
{
    public UIScrollView scrollView;

    void Start()
    {
        if (scrollView == null)
            scrollView = transform.GetComponentInParent<UIScrollView>();
    }

    void OnDrag(Vector2 delta)
    {
        scrollView.Drag();
    }

    void OnPress(bool pressed)
    {
        if (scrollView && enabled && NGUITools.GetActive(gameObject))
        {
            scrollView.Press(pressed);
        }
    }
}
