/*
 * Changes a password from the start-screen UI. It checks that the new password matches its
 * confirmation, validates the account, old password and new password, and then posts them with an
 * MD5 signature to GameDefine.CHANGEPW_ADDRESS. OnChangePwBtnClicked fills userName, oldPwd and
 * newPwd before starting DoChangePW, which reads those fields. On a zero result, ChangePWSuccess
 * is handed to the pop-up's click event and later passes the account and the new password to
 * UIStart. Failures and timeouts show a message and leave the panel open.
 */
using LitJson;
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

public class ChangePasswordPartPanel : UIBasePopUpPanel
{
	public UIInput AccountInput;

	public UIInput PasswordInput;

	public UIInput NewPWInput;

	public UIInput NewPWConfirmInput;

	private string userName;

	private string oldPwd;

	private string newPwd;

	private string sign;

	public void EnterPanel()
	{
		base.gameObject.SetActive(true);
		this.AccountInput.@value = string.Empty;
		this.PasswordInput.@value = string.Empty;
		this.NewPWInput.@value = string.Empty;
		this.NewPWConfirmInput.@value = string.Empty;
		this.userName = string.Empty;
		this.oldPwd = string.Empty;
		this.newPwd = string.Empty;
		this.sign = string.Empty;
		base.PlayPopUpAnimation();
	}

	private void Start()
	{
	}

	/// <summary>
	/// The old and new passwords share the same empty-input message. All three values must be 6 to
	/// 20 characters of letters, digits, underscore, dot or hyphen. For example, an old password of
	/// "abc" fails here even when the new one is valid.
	/// </summary>
	private bool CheckAccountPasswordRule(string account, string password, string newPassword)
	{
		Regex regex = new Regex("^[_\\.a-zA-Z0-9-]*$");
		if (account.Length <= 0)
		{
			UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.请输入帐号));
			return false;
		}
		if (password.Length <= 0)
		{
			UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.请输入密码));
			return false;
		}
		if (newPassword.Length <= 0)
		{
			UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.请输入密码));
			return false;
		}
		if (account.Length >= 6 && password.Length >= 6 && newPassword.Length >= 6 && account.Length <= 20 && password.Length <= 20 && newPassword.Length <= 20 && regex.IsMatch(account) && regex.IsMatch(password) && regex.IsMatch(newPassword))
		{
			return true;
		}
		UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.账号密码不符合规则));
		return false;
	}

	private void ChangePassword()
	{
		base.StartCoroutine(this.DoChangePW());
	}

	private IEnumerator DoChangePW()
	{
		string mcode = NetworkSys.instance.GetMachineID();
		// The sign covers userName, oldPwd and newPwd in this order plus the key, and the form
		// below sends those same values, so they must stay identical.
		string originalSign = string.Concat(new string[]
		{
			"userName=",
			this.userName,
			"&oldPwd=",
			this.oldPwd,
			"&newPwd=",
			this.newPwd,
			"&key=SIGN_KEY_PLACEHOLDER"
		});
		WWWForm form = new WWWForm();
		form.AddField("userName", this.userName);
		form.AddField("oldPwd", this.oldPwd);
		form.AddField("newPwd", this.newPwd);
		form.AddField("sign", ChangePasswordPartPanel.GetMd5Str(originalSign));
		WWW www = new WWW(GameDefine.CHANGEPW_ADDRESS, form);
		bool isTimeOut = false;
		float wwwTime = Time.realtimeSinceStartup;
		// Stops waiting after five seconds of real time and reports the change as failed.
		while (!www.isDone)
		{
			if (Time.realtimeSinceStartup - wwwTime > 5f)
			{
				isTimeOut = true;
				break;
			}
			yield return 0;
		}
		if (isTimeOut)
		{
			UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.密码修改失败));
		}
		else if (www.error == null)
		{
			if (www.text != null)
			{
				Debug.Log(www.text);
				JsonData jd = JsonMapper.ToObject(www.text);
				int result = (int)jd["result"];
				// Zero means the password was changed; otherwise the server's error text is shown.
				if (result == 0)
				{
					UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.密码修改成功));
					UIStart.instance.popUpPanel.RegisterClickEvent(new Action(this.ChangePWSuccess));
				}
				else
				{
					string reason = (string)jd["error"];
					UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), reason);
				}
			}
		}
		else
		{
			UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.密码修改失败));
		}
		yield break;
	}

	/// <summary>
	/// Closes the panel and passes the account and the new password to UIStart, so what it receives
	/// is the password just set, not the old one.
	/// </summary>
	public void ChangePWSuccess()
	{
		base.PlayCloseAnimation();
		UIStart.instance.ReceiveChangePWSuccess(this.userName, this.newPwd);
	}

	public static string GetMd5Str(string ConvertString)
	{
		MD5 md = new MD5CryptoServiceProvider();
		byte[] bytes = Encoding.UTF8.GetBytes(ConvertString);
		bytes = md.ComputeHash(bytes);
		md.Clear();
		string text = string.Empty;
		// Each of the 16 hash bytes becomes two lowercase hex digits, giving a 32-character
		// string.
		for (int i = 0; i < bytes.Length; i++)
		{
			text += Convert.ToString(bytes[i], 16).PadLeft(2, '0');
		}
		return text.PadLeft(32, '0');
	}

	public override void OnCloseAnimationFinished()
	{
		base.gameObject.SetActive(false);
	}

	public void OnChangePwBtnClicked()
	{
		this.userName = this.AccountInput.@value;
		this.oldPwd = this.PasswordInput.@value;
		this.newPwd = this.NewPWInput.@value;
		string confirmPwd = this.NewPWConfirmInput.@value;
		// The confirmation is checked before the rule check, so a mismatch is reported even when
		// the other fields are empty.
		if (this.newPwd != confirmPwd)
		{
			UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.密码不一致));
			return;
		}
		if (!this.CheckAccountPasswordRule(this.userName, this.oldPwd, this.newPwd))
		{
			return;
		}
		this.ChangePassword();
	}

	public void OnCloseBtnClick()
	{
		base.PlayCloseAnimation();
	}
}
