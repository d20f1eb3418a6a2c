/*
 * Popup that shows a text notice. EnterPanel activates it, sets the text, plays the opening
 * animation and hides effects under the NoticePanel flag. The close button plays the closing
 * animation, and when it finishes the panel deactivates and shows those effects again, so Hide and
 * Show stay paired.
 */
using UnityEngine;

public class NoticePanel : UIBasePopUpPanel {

	public UILabel NoticeLabel;
	public GameObject NoticeCollider;

	public NoticePanel(){
	}

	public void EnterPanel(string msg){
		this.gameObject.SetActive(true);
		Init(msg);
		PlayPopUpAnimation();
		UIMain.Instance.theFxHideFlagManager.Hide(FxHideFlag.NoticePanel);
	}

	public void Init(string msg){
		NoticeLabel.text = msg;
		// Resizes the collider to fit the new text.
		NGUITools.UpdateWidgetCollider (NoticeCollider);
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public override void OnCloseAnimationFinished ()
	{
		this.gameObject.SetActive(false);
		UIMain.Instance.theFxHideFlagManager.Show(FxHideFlag.NoticePanel);
	}

	public void OnCloseBtnClick(){
		PlayCloseAnimation();
	}
}
