/*
 * Shows the account popup, fills its inputs and picks a button group by account type, then sends
 * each button to a follow-up step. Every button handler stores its follow-up in
 * OnCloseAnimationFinishedAction and starts the close animation. OnCloseAnimationFinished then
 * hides the panel and runs that action, so the next panel or login call happens only after the
 * popup has finished closing. CheckAccountPasswordRule tests typed credentials against length and
 * character rules and shows a message box when they fail.
 */
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using UnityEngine;

public class AccountPartPanel : UIBasePopUpPanel
{
	public UIInput AccountInput;

	public UIInput PasswordInput;

	public GameObject btnForAccountType1Root;

	public GameObject btnForAccountTypeElseRoot;

	public GameObject fromRegisterRoot;

	public GameObject notFromRegisterRoot;

	public int mAccountType;

	public string mAccount;

	public string mPassword;

	private bool fromRegisterPanelCache;

	/// <summary>
	/// Step to run after the close animation; each button handler overwrites it, and it stays set
	/// after it has run.
	/// </summary>
	private Action OnCloseAnimationFinishedAction;

	/// <summary>
	/// Always shows notFromRegisterRoot and hides fromRegisterRoot, whatever fromRegisterPanel is;
	/// the flag is only cached.
	/// </summary>
	public void EnterPanel(int accountType, string account, string password, bool fromRegisterPanel)
	{
		Debug.LogWarning("AccountPanel accountType = " + accountType);
		this.fromRegisterPanelCache = fromRegisterPanel;
		this.fromRegisterRoot.SetActive(false);
		this.notFromRegisterRoot.SetActive(true);
		base.gameObject.SetActive(true);
		this.mAccountType = accountType;
		this.mAccount = account;
		this.mPassword = password;
		// Type 1 gets a fixed localized account label, a fixed password and its own button group.
		// Any other type shows the stored credentials, or blanks if the account is null or empty.
		switch (this.mAccountType)
		{
		case 1:
			this.AccountInput.@value = LSCManager.GetLS(LSInfo.游客帐号);
			this.PasswordInput.@value = "111111";
			this.btnForAccountType1Root.SetActive(true);
			this.btnForAccountTypeElseRoot.SetActive(false);
			break;
		default:
			if (!string.IsNullOrEmpty(this.mAccount))
			{
				this.AccountInput.@value = this.mAccount;
				this.PasswordInput.@value = this.mPassword;
			}
			else
			{
				this.AccountInput.@value = string.Empty;
				this.PasswordInput.@value = string.Empty;
			}
			this.btnForAccountType1Root.SetActive(false);
			this.btnForAccountTypeElseRoot.SetActive(true);
			break;
		}
		base.PlayPopUpAnimation();
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// Returns true only when both strings are 6 to 20 characters long and contain nothing but
	/// letters, digits, underscore, dot or hyphen. For example, a 3-character account fails the
	/// length test. Empty input gets its own prompt, and the account is checked before the
	/// password.
	/// </summary>
	private bool CheckAccountPasswordRule(string account, string password)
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
		if (account.Length >= 6 && password.Length >= 6 && account.Length <= 20 && password.Length <= 20 && regex.IsMatch(account) && regex.IsMatch(password))
		{
			return true;
		}
		UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.账号密码不符合规则));
		return false;
	}

	public override void OnCloseAnimationFinished()
	{
		base.gameObject.SetActive(false);
		if (this.OnCloseAnimationFinishedAction != null)
		{
			this.OnCloseAnimationFinishedAction();
		}
	}

	public void OnLogoutVisitorBtnClicked()
	{
		this.OnCloseAnimationFinishedAction = new Action(this.OnLogoutVisitorBtnClickedImpl);
		base.PlayCloseAnimation();
	}

	private void OnLogoutVisitorBtnClickedImpl()
	{
		UIStart.instance.ReceiveLogoutVistor();
	}

	public void SaveAccountAndLoginBtnClicked()
	{
		// The inputs are read at click time, so the deferred step uses these values after the
		// panel has closed.
		this.mAccount = this.AccountInput.@value;
		this.mPassword = this.PasswordInput.@value;
		this.OnCloseAnimationFinishedAction = new Action(this.SaveAccountAndLoginBtnClickedImpl);
		base.PlayCloseAnimation();
	}

	private void SaveAccountAndLoginBtnClickedImpl()
	{
		// The credentials reach UIStart before the login panel's enter action runs.
		UIStart.instance.ReceiveSetAccountOK(this.mAccount, this.mPassword);
		UIStart.instance.loginPartPanel.OnEnterBtnClick();
	}

	public void RegisterNewAccountBtnClicked()
	{
		this.OnCloseAnimationFinishedAction = new Action(this.RegisterNewAccountBtnClickedImpl);
		base.PlayCloseAnimation();
	}

	private void RegisterNewAccountBtnClickedImpl()
	{
		UIStart.instance.registerPartPanel.EnterPanel(string.Empty, string.Empty, true);
	}

	public void OnBindAccountBtnClicked()
	{
		this.OnCloseAnimationFinishedAction = new Action(this.OnBindAccountBtnClickedImpl);
		base.PlayCloseAnimation();
	}

	private void OnBindAccountBtnClickedImpl()
	{
		UIStart.instance.bindingPartPanel.EnterPanel();
	}

	public void OnChangePasswordBtnClicked()
	{
		this.OnCloseAnimationFinishedAction = new Action(this.OnChangePasswordBtnClickedImpl);
		base.PlayCloseAnimation();
	}

	private void OnChangePasswordBtnClickedImpl()
	{
		UIStart.instance.changePasswordPanel.EnterPanel();
	}

	public void OnCloseBtnClick()
	{
		this.OnCloseAnimationFinishedAction = new Action(this.OnCloseBtnClickedImpl);
		base.PlayCloseAnimation();
	}

	private void OnCloseBtnClickedImpl()
	{
	}
}
