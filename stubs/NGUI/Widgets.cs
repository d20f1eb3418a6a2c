// Replacement for NGUI: the widgets (UIRect, UIWidget, UILabel, UISprite), atlases, panels and the root.
// They hold what the game sets (text, sprite, color, alpha, size, depth, clipping); nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	[System.Serializable]
	public class AnchorPoint
	{
		public int absolute;
	}

	public AnchorPoint leftAnchor = new AnchorPoint();
	public AnchorPoint rightAnchor = new AnchorPoint();
	public AnchorPoint bottomAnchor = new AnchorPoint();
	public AnchorPoint topAnchor = new AnchorPoint();

	public abstract float alpha { get; set; }

	// Anchors only place what is drawn; with no renderer there is no layout to redo.
	public void UpdateAnchors()
	{
	}
}

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	public Color color = Color.white;
	public Pivot pivot = Pivot.Center;
	public int width = 100;
	public int height = 100;
	public int depth;

	public override float alpha
	{
		get { return color.a; }
		set { color.a = Mathf.Clamp01(value); }
	}

	public Vector2 localSize
	{
		get { return new Vector2(width, height); }
	}

	public bool hasBoxCollider
	{
		get { return GetComponent<BoxCollider>() != null; }
	}

	public void ResizeCollider()
	{
		NGUITools.UpdateWidgetCollider(gameObject);
	}

	public virtual void MakePixelPerfect()
	{
	}

	// Marks the widget for redrawing; nothing is drawn here.
	public void MarkAsChanged()
	{
	}
}

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline }

	string mText = "";
	public int fontSize = 16;
	public Effect effectStyle;
	public Vector2 effectDistance = Vector2.one;

	public string text
	{
		get { return mText; }
		set { mText = value ?? ""; }
	}

	// The size the text takes: half the font size per narrow character, the full size per wide one.
	public Vector2 printedSize
	{
		get
		{
			string[] lines = mText.Split('\n');
			float w = 0f;
			foreach (string line in lines)
			{
				float lineWidth = 0f;
				foreach (char c in line)
					lineWidth += c < 128 ? fontSize * 0.5f : fontSize;
				w = Mathf.Max(w, lineWidth);
			}
			return new Vector2(w, lines.Length * fontSize);
		}
	}
}

public class UISprite : UIWidget
{
	public string spriteName;
	public float fillAmount = 1f;

	public UIAtlas atlas { get; set; }

	public override void MakePixelPerfect()
	{
		UISpriteData sp = atlas != null ? atlas.spriteList.Find(s => s.name == spriteName) : null;
		if (sp != null)
		{
			width = sp.width;
			height = sp.height;
		}
	}
}

public class UISpriteData
{
	public string name = "Sprite";
	public int x;
	public int y;
	public int width;
	public int height;
}

public class UIAtlas : MonoBehaviour
{
	public List<UISpriteData> spriteList = new List<UISpriteData>();
}

public class UIPanel : UIRect
{
	public int depth;
	public Vector4 baseClipRegion;
	public Vector2 clipOffset;
	float mAlpha = 1f;

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	public void SetRect(float x, float y, float width, float height)
	{
		int w = Mathf.Max(2, (Mathf.FloorToInt(width + 0.5f) >> 1) << 1);
		int h = Mathf.Max(2, (Mathf.FloorToInt(height + 0.5f) >> 1) << 1);
		baseClipRegion = new Vector4(Mathf.Floor(x + 0.5f), Mathf.Floor(y + 0.5f), w, h);
	}

	// The size of the clipped region, or of the screen when the panel does not clip.
	public Vector2 GetViewSize()
	{
		if (baseClipRegion.z > 0f && baseClipRegion.w > 0f)
			return new Vector2(baseClipRegion.z, baseClipRegion.w);
		return new Vector2(Screen.width, Screen.height);
	}

	// Rebuilds the panel's draw calls; there are none here.
	public void Refresh()
	{
	}
}

public class UIRoot : MonoBehaviour
{
	// NGUI's default (flexible) scaling: the screen height, kept within 320..1536.
	public int activeHeight
	{
		get { return Mathf.Clamp(Screen.height, 320, 1536); }
	}
}

public class UIDrawCall : MonoBehaviour
{
	// Frees the draw calls of disabled panels; nothing is drawn here, so there are none.
	public static void ReleaseInactive()
	{
	}
}
