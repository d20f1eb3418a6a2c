/*
 * Popup that shows notice text, resizes NoticeCollider to fit the updated label, plays open and
 * close animations and deactivates itself once closing finishes.
 */
using UnityEngine;

public class NoticePartPanel : UIBasePopUpPanel
{
	public UILabel NoticeLabel;

	public GameObject NoticeCollider;

	public void EnterPanel(string msg)
	{
		base.gameObject.SetActive(true);
		this.Init(msg);
		base.PlayPopUpAnimation();
	}

	public void Init(string msg)
	{
		this.NoticeLabel.text = msg;
		NGUITools.UpdateWidgetCollider(this.NoticeCollider);
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public override void OnCloseAnimationFinished()
	{
		base.gameObject.SetActive(false);
	}

	public void OnCloseBtnClick()
	{
		base.PlayCloseAnimation();
	}
}
