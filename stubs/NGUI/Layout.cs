// Replacement for NGUI: grids and tables (Reposition lays out the active children), scroll views (the panel
// moves and its clip offset follows), centring on click and the springs that move panels and objects over frames.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement { Horizontal, Vertical }

	public Arrangement arrangement;
	public int maxPerLine;
	public float cellWidth = 200f;
	public float cellHeight = 200f;

	// Asks for a Reposition in the next Update.
	public bool repositionNow
	{
		set
		{
			if (value)
				enabled = true;
		}
	}

	void Start()
	{
		Reposition();
		enabled = false;
	}

	void Update()
	{
		Reposition();
		enabled = false;
	}

	// The active children, in order, one cell each, lines of maxPerLine (0: a single line).
	public void Reposition()
	{
		int x = 0;
		int y = 0;
		Transform t = transform;
		for (int i = 0; i < t.childCount; i++)
		{
			Transform child = t.GetChild(i);
			if (!child.gameObject.activeSelf)
				continue;
			float z = child.localPosition.z;
			child.localPosition = arrangement == Arrangement.Horizontal
				? new Vector3(cellWidth * x, -cellHeight * y, z)
				: new Vector3(cellWidth * y, -cellHeight * x, z);
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				y++;
			}
		}
	}
}

public class UITable : MonoBehaviour
{
	public int columns;
	public Vector2 padding = Vector2.zero;

	// The active children top to bottom in rows of `columns` (0: a single row); each column is as wide
	// and each row as tall as the largest widget in it.
	public void Reposition()
	{
		List<Transform> children = new List<Transform>();
		for (int i = 0; i < transform.childCount; i++)
		{
			if (transform.GetChild(i).gameObject.activeSelf)
				children.Add(transform.GetChild(i));
		}
		int cols = columns > 0 ? columns : Mathf.Max(1, children.Count);
		float[] colWidth = new float[cols];
		float[] rowHeight = new float[(children.Count + cols - 1) / cols];
		for (int i = 0; i < children.Count; i++)
		{
			UIWidget w = children[i].GetComponent<UIWidget>();
			colWidth[i % cols] = Mathf.Max(colWidth[i % cols], w != null ? w.width : 0);
			rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], w != null ? w.height : 0);
		}
		float y = padding.y;
		for (int r = 0; r < rowHeight.Length; r++)
		{
			float x = padding.x;
			for (int c = 0; c < cols && r * cols + c < children.Count; c++)
			{
				Transform child = children[r * cols + c];
				child.localPosition = new Vector3(x, -y, child.localPosition.z);
				x += colWidth[c] + padding.x * 2f;
			}
			y += rowHeight[r] + padding.y * 2f;
		}
	}
}

// Moving the view moves the panel's transform one way and its clip offset the other, as NGUI does.
public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

	public Movement movement = Movement.Horizontal;
	Vector3 mStart;
	bool mHasStart;
	bool mPressed;

	public UIPanel panel
	{
		get { return GetComponent<UIPanel>(); }
	}

	// NGUI requires a panel beside the scroll view.
	void Awake()
	{
		if (GetComponent<UIPanel>() == null)
			gameObject.AddComponent<UIPanel>();
		Origin();
	}

	void Origin()
	{
		if (!mHasStart)
		{
			mStart = transform.localPosition;
			mHasStart = true;
		}
	}

	public void MoveRelative(Vector3 relative)
	{
		Origin();
		transform.localPosition += relative;
		Vector2 offset = panel.clipOffset;
		offset.x -= relative.x;
		offset.y -= relative.y;
		panel.clipOffset = offset;
	}

	// Back to where the view started.
	public void ResetPosition()
	{
		Origin();
		MoveRelative(mStart - transform.localPosition);
	}

	public void ClearOffset()
	{
		panel.clipOffset = Vector2.zero;
	}

	// Content bounds come from what is drawn; with nothing drawn there is nothing out of bounds.
	public bool RestrictWithinBounds(bool instant)
	{
		return false;
	}

	// Updates the scroll bars from the content bounds; there are none here.
	public void UpdatePosition()
	{
	}

	public void Press(bool pressed)
	{
		mPressed = pressed;
	}

	// Follows the current touch along the directions the view moves in.
	public void Drag()
	{
		if (!mPressed || UICamera.currentTouch == null)
			return;
		Vector2 d = UICamera.currentTouch.delta;
		if (movement == Movement.Horizontal)
			d.y = 0f;
		else if (movement == Movement.Vertical)
			d.x = 0f;
		MoveRelative(new Vector3(d.x, d.y, 0f));
	}
}

// Centres the clicked object in the scroll view it sits in.
public class UICenterOnClick : MonoBehaviour
{
	public void OnClick()
	{
		UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
		if (panel == null)
			return;
		Transform pt = panel.transform;
		Vector3 offset = Vector3.zero;
		for (Transform t = transform; t != null && t != pt; t = t.parent)
			offset -= t.localPosition;
		UIScrollView sv = panel.GetComponent<UIScrollView>();
		if (sv != null && sv.movement == UIScrollView.Movement.Vertical)
			offset.x = pt.localPosition.x;
		if (sv != null && sv.movement == UIScrollView.Movement.Horizontal)
			offset.y = pt.localPosition.y;
		offset.z = pt.localPosition.z;
		SpringPanel.Begin(panel.gameObject, offset, 6f);
	}
}

// Moves a panel to the target over frames (its clip offset follows), then calls onFinished.
public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null)
			sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		Transform t = transform;
		Vector3 before = t.localPosition;
		Vector3 after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * Mathf.Min(Time.deltaTime, 1f)));
		bool done = (after - target).sqrMagnitude < 0.01f;
		if (done)
		{
			after = target;
			enabled = false;
		}
		t.localPosition = after;
		UIPanel panel = GetComponent<UIPanel>();
		if (panel != null)
			panel.clipOffset -= new Vector2(after.x - before.x, after.y - before.y);
		if (done && onFinished != null)
			onFinished();
	}
}

// Moves an object to the target over frames, then calls onFinished.
public class SpringPosition : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;
	float mThreshold;

	public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPosition sp = go.GetComponent<SpringPosition>();
		if (sp == null)
			sp = go.AddComponent<SpringPosition>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		if (!sp.enabled)
		{
			sp.mThreshold = 0f;
			sp.enabled = true;
		}
		return sp;
	}

	void Update()
	{
		Transform t = transform;
		if (mThreshold == 0f)
			mThreshold = (target - t.localPosition).sqrMagnitude * 0.001f;
		t.localPosition = Vector3.Lerp(t.localPosition, target, 1f - Mathf.Exp(-strength * Mathf.Min(Time.deltaTime, 1f)));
		if (mThreshold >= (target - t.localPosition).sqrMagnitude)
		{
			t.localPosition = target;
			enabled = false;
			if (onFinished != null)
				onFinished();
		}
	}
}
