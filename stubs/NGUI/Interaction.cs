// Replacement for NGUI: the event camera (UICamera, with Click, the tap of a run or a test), buttons,
// listeners, toggles, inputs, popup lists, sliders, progress and scroll bars.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public class MouseOrTouch
	{
		public Vector2 pos;
		public Vector2 delta;
	}

	public delegate void OnScreenResize();

	public static OnScreenResize onScreenResize;
	public static MouseOrTouch currentTouch;
	static List<UICamera> list = new List<UICamera>();
	static int mWidth;
	static int mHeight;

	// The camera of the first event camera, as NGUI answers.
	public static Camera mainCamera
	{
		get { return list.Count > 0 ? list[0].GetComponent<Camera>() : null; }
	}

	void OnEnable()
	{
		list.Add(this);
	}

	void OnDisable()
	{
		list.Remove(this);
	}

	void LateUpdate()
	{
		if (list[0] != this || (Screen.width == mWidth && Screen.height == mHeight))
			return;
		mWidth = Screen.width;
		mHeight = Screen.height;
		if (onScreenResize != null)
			onScreenResize();
	}

	// A tap on the object, as NGUI delivers it: OnPress(true), OnPress(false), then OnClick, sent to the
	// object's scripts (UIButton, UIToggle, UIEventListener and the game's own OnClick/OnPress methods).
	// Like a real tap it reaches nothing when the object is inactive or its collider is disabled.
	public static void Click(GameObject go)
	{
		if (go == null || !go.activeInHierarchy)
			return;
		Collider col = go.GetComponent<Collider>();
		if (col != null && !col.enabled)
			return;
		currentTouch = new MouseOrTouch();
		go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		currentTouch = null;
	}
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);

	public VoidDelegate onClick;
	public BoolDelegate onPress;

	void OnClick()
	{
		if (onClick != null)
			onClick(gameObject);
	}

	void OnPress(bool isPressed)
	{
		if (onPress != null)
			onPress(gameObject, isPressed);
	}

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null)
			listener = go.AddComponent<UIEventListener>();
		return listener;
	}
}

public class UIEventTrigger : MonoBehaviour
{
	public List<EventDelegate> onDragOver = new List<EventDelegate>();
}

public class UIButtonColor : MonoBehaviour
{
	public enum State { Normal, Hover, Pressed, Disabled }

	protected State mState;

	public virtual void SetState(State state, bool instant)
	{
		mState = state;
	}
}

public class UIButton : UIButtonColor
{
	public List<EventDelegate> onClick = new List<EventDelegate>();
	string mNormalSprite;

	// The sprite shown in the normal state (on the button's own UISprite).
	public string normalSprite
	{
		get { return mNormalSprite; }
		set
		{
			mNormalSprite = value;
			if (mState == State.Normal)
				SetSprite(value);
		}
	}

	// A button is enabled while its collider is (as in NGUI, where a click needs the collider).
	public bool isEnabled
	{
		get
		{
			Collider col = GetComponent<Collider>();
			return enabled && (col == null || col.enabled);
		}
		set
		{
			Collider col = GetComponent<Collider>();
			if (col != null)
				col.enabled = value;
			else
				enabled = value;
			SetState(value ? State.Normal : State.Disabled, false);
		}
	}

	public override void SetState(State state, bool instant)
	{
		base.SetState(state, instant);
		if (state == State.Normal)
			SetSprite(mNormalSprite);
	}

	void SetSprite(string sp)
	{
		UISprite sprite = GetComponent<UISprite>();
		if (sprite != null && !string.IsNullOrEmpty(sp))
			sprite.spriteName = sp;
	}

	void OnClick()
	{
		if (isEnabled)
			EventDelegate.Execute(onClick);
	}
}

public class UIPlaySound : MonoBehaviour
{
	public enum Trigger { OnClick }

	public AudioClip audioClip;
	public Trigger trigger;
	public float volume = 1f;

	void OnClick()
	{
		if (trigger == Trigger.OnClick)
			NGUITools.PlaySound(audioClip, volume);
	}
}

public class UIToggle : MonoBehaviour
{
	static List<UIToggle> list = new List<UIToggle>();

	public int group;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	bool mIsActive;

	public bool value
	{
		get { return mIsActive; }
		set { Set(value, true); }
	}

	// Turning a toggle of a group on turns the others of the group off.
	public void Set(bool state, bool notify)
	{
		if (mIsActive == state)
			return;
		if (state && group != 0)
		{
			foreach (UIToggle other in list.ToArray())
			{
				if (other != this && other.group == group)
					other.Set(false, true);
			}
		}
		mIsActive = state;
		if (notify)
			EventDelegate.Execute(onChange);
	}

	void OnEnable()
	{
		list.Add(this);
	}

	void OnDisable()
	{
		list.Remove(this);
	}

	void OnClick()
	{
		if (enabled && (group == 0 || !mIsActive))
			value = !mIsActive;
	}
}

public class UIInput : MonoBehaviour
{
	public static UIInput current;

	public UILabel label;
	public bool isSelected;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	string mValue = "";

	public string value
	{
		get { return mValue; }
		set
		{
			value = value ?? "";
			if (mValue == value)
				return;
			mValue = value;
			if (label != null)
				label.text = value;
			UIInput before = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = before;
		}
	}
}

public class UIPopupList : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();
	List<string> mItems = new List<string>();
	List<object> mItemData = new List<object>();
	string mSelectedItem;

	public string value
	{
		get { return mSelectedItem; }
		set { Set(value, true); }
	}

	// The data added with the selected item.
	public object data
	{
		get
		{
			int index = mItems.IndexOf(mSelectedItem);
			return index >= 0 && index < mItemData.Count ? mItemData[index] : null;
		}
	}

	public void Clear()
	{
		mItems.Clear();
		mItemData.Clear();
	}

	public void AddItem(string text, object data)
	{
		mItems.Add(text);
		mItemData.Add(data);
	}

	public void Set(string value, bool notify)
	{
		if (mSelectedItem == value)
			return;
		mSelectedItem = value;
		if (notify && value != null)
			EventDelegate.Execute(onChange);
	}
}

public class UIProgressBar : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public float alpha = 1f;
	float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (mValue == v)
				return;
			mValue = v;
			EventDelegate.Execute(onChange);
		}
	}
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UIProgressBar
{
	float mSize = 1f;

	public float barSize
	{
		get { return mSize; }
		set { mSize = Mathf.Clamp01(value); }
	}
}
