/*
 * Takes an account and password in a pop-up, checks them locally, then posts them to
 * GameDefine.BINDING_ADDRESS with the machine ID and an MD5 signature. OnBindingBtnClick copies
 * the inputs into mAccount and mPassword, validates them, and only then starts the DoBinding
 * coroutine, which reads those fields. On a zero result the credentials are saved to PlayerPrefs
 * and the close is handed to the message box's click event. Each failure path shows a message and
 * leaves the panel open.
 */
using LitJson;
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

public class BindingPanel : UIBasePopUpPanel
{
	public UIInput AccountInput;

	public UIInput PasswordInput;

	public UIInput RepeatPasswordInput;

	private string mAccount;

	private string mPassword;

	public void EnterPanel()
	{
		base.gameObject.SetActive(true);
		this.AccountInput.@value = string.Empty;
		this.PasswordInput.@value = string.Empty;
		this.mAccount = string.Empty;
		this.mPassword = string.Empty;
		base.PlayPopUpAnimation();
	}

	private void Start()
	{
	}

	/// <summary>
	/// Checks stop at the first failure, each with its own message: empty account, empty password,
	/// mismatched repeat, then length and characters. For example "abc.de" with a matching "pass_1"
	/// passes, but a space in either value or a 21-character account fails the last check.
	/// </summary>
	private bool CheckAccountPasswordRule(string account, string password, string repeatPassword)
	{
		// Allows only letters, digits, underscore, dot and hyphen; the star would accept an empty
		// string, but empty values are rejected before it is used.
		Regex regex = new Regex("^[_\\.a-zA-Z0-9-]*$");
		if (account.Length <= 0)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.请输入帐号));
			return false;
		}
		if (password.Length <= 0)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.请输入密码));
			return false;
		}
		if (password != repeatPassword)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.密码不一致));
			return false;
		}
		if (account.Length >= 6 && password.Length >= 6 && account.Length <= 20 && password.Length <= 20 && regex.IsMatch(account) && regex.IsMatch(password))
		{
			return true;
		}
		UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.账号密码不符合规则));
		return false;
	}

	private void Close()
	{
		base.PlayCloseAnimation();
	}

	private void BindingAccount()
	{
		base.StartCoroutine(this.DoBinding());
	}

	private IEnumerator DoBinding()
	{
		string mcode = NetworkSys.instance.GetMachineID();
		// The signed text lists uid, password and mcode in this order, followed by the key. The
		// form below must carry the same three values so that its sign matches them.
		string originalSign = string.Concat(new string[]
		{
			"uid=",
			this.mAccount,
			"&password=",
			this.mPassword,
			"&mcode=",
			mcode,
			"&key=SIGN_KEY_PLACEHOLDER"
		});
		WWWForm form = new WWWForm();
		form.AddField("uid", this.mAccount);
		form.AddField("password", this.mPassword);
		form.AddField("mcode", mcode);
		form.AddField("sign", BindingPanel.GetMd5Str(originalSign));
		WWW www = new WWW(GameDefine.BINDING_ADDRESS, form);
		bool isTimeOut = false;
		float wwwTime = Time.realtimeSinceStartup;
		// Polls once per frame and gives up after five seconds of real time, which timeScale does
		// not affect.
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
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.注册失败));
		}
		else if (www.error == null)
		{
			if (www.text != null)
			{
				Debug.Log(www.text);
				JsonData jd = JsonMapper.ToObject(www.text);
				int result = (int)jd["result"];
				// Zero means success; for any other value the server's error text is shown as-is.
				if (result == 0)
				{
					this.RecordAccount();
					UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.绑定成功));
					UIMain.Instance.thePopUpPanel.RegisterClickEvent(new Action(this.BindingSuccess));
				}
				else
				{
					string reason = (string)jd["error"];
					UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), reason);
				}
			}
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.注册失败));
		}
		yield break;
	}

	private void RecordAccount()
	{
		// Sets account type 2 in memory and under the AccountType key so the two agree.
		GameMain.mAccountType = 2;
		PlayerPrefs.SetString("Account", this.mAccount);
		PlayerPrefs.SetString("Password", this.mPassword);
		PlayerPrefs.SetInt("AccountType", 2);
	}

	public void BindingSuccess()
	{
		this.Close();
	}

	public static string GetMd5Str(string ConvertString)
	{
		MD5 md = new MD5CryptoServiceProvider();
		byte[] bytes = Encoding.UTF8.GetBytes(ConvertString);
		bytes = md.ComputeHash(bytes);
		md.Clear();
		string text = string.Empty;
		// Each of the 16 hash bytes becomes two lowercase hex digits, so a byte of 10 gives "0a"
		// and the result is 32 characters long.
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

	public void OnBindingBtnClick()
	{
		this.mAccount = this.AccountInput.@value;
		this.mPassword = this.PasswordInput.@value;
		string repeatPassword = this.RepeatPasswordInput.@value;
		if (!this.CheckAccountPasswordRule(this.mAccount, this.mPassword, repeatPassword))
		{
			return;
		}
		this.BindingAccount();
	}

	public void OnCloseBtnClick()
	{
		this.Close();
	}
}
