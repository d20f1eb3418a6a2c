/*
 * Shows a titled message with one button or two labelled buttons, and runs the action tied to the
 * pressed button. The actions persist until a button is pressed or Close is called.
 */
using UnityEngine;
using System;

// 通用消息框: 单按钮或双按钮, 点击按钮后关闭并执行登记的动作
public class GeneralPopUpPanel : MonoBehaviour {

	public UILabel titleLabel;
	public UILabel contentLabel;
	public GameObject singleBtnRoot;
	public GameObject twoBtnRoot;
	public UILabel confirmBtnLabel;
	public UILabel cancelBtnLabel;

	private Action onConfirm;
	private Action onCancel;

	public void PopUpSingleBtnMessageBox(string inputTitle, string inputContent)
	{
		PopUp(inputTitle, inputContent, true);
	}

	public void PopUpTwoBtnMessageBox(string inputTitle, string inputContent, string inputConfirmInfo, string inputCancelInfo)
	{
		PopUp(inputTitle, inputContent, false);
		confirmBtnLabel.text = inputConfirmInfo;
		// The single-button form leaves these labels as they were.
		cancelBtnLabel.text = inputCancelInfo;
	}

	private void PopUp(string inputTitle, string inputContent, bool isSingleBtn)
	{
		gameObject.SetActive(true);
		titleLabel.text = inputTitle;
		contentLabel.text = inputContent;
		singleBtnRoot.SetActive(isSingleBtn);
		twoBtnRoot.SetActive(!isSingleBtn);
	}

	// 可在弹出前或弹出后登记
	public void RegisterClickEvent(Action inputOnConfirm, Action inputOnCancel = null)
	{
		onConfirm = inputOnConfirm;
		onCancel = inputOnCancel;
	}

	public void OnConfirmBtnClicked()
	{
		// Taken before Close clears it, so the action still runs and can open a new box with new
		// actions without having them wiped.
		Action action = onConfirm;
		Close();
		if (action != null)
		{
			action();
		}
	}

	public void OnCancelBtnClicked()
	{
		Action action = onCancel;
		Close();
		if (action != null)
		{
			action();
		}
	}

	public void Close()
	{
		onConfirm = null;
		onCancel = null;
		gameObject.SetActive(false);
	}
}
