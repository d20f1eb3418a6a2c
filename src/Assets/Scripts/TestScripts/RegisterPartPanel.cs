/*
 * Drives the registration popup. OnRegisterBtnClicked reads the three inputs, validates them
 * locally and starts a coroutine that posts the account, password and an MD5 signature to the
 * register address, then reports the outcome in a message box. Each exit path stores what to do
 * next in OnCloseAnimationFinishedAction before playing the close animation, and
 * OnCloseAnimationFinished hides the panel and runs it. After a successful registration, clicking
 * the message box starts that path, which saves the credentials and logs in.
 */
using UnityEngine;
using System.Collections;
using System.Text.RegularExpressions;

public class RegisterPartPanel : UIBasePopUpPanel {
    public UIInput AccountInput;
    public UIInput PasswordInput;
    public UIInput RepeatPasswordInput;

    public GameObject fromAccountPanelRoot;
    public GameObject notFromAccountPanelRoot;

    private string mAccount;
    private string mPassword;
    /// <summary>
    /// Holds the follow-up that runs once the close animation ends: logging in after registration,
    /// opening the account panel, or nothing for the close button.
    /// </summary>
    private System.Action OnCloseAnimationFinishedAction;

    /// <summary>
    /// Shows the notFromAccountPanelRoot layout, prefills the account and password, and clears the
    /// repeat field, so the password has to be typed again before registering.
    /// </summary>
    public void EnterPanel(string inputAccount,string inputPassword,bool fromAccountPanel)
    {
        fromAccountPanelRoot.SetActive(false);
        notFromAccountPanelRoot.SetActive(true);
        gameObject.SetActive(true);
        AccountInput.value = inputAccount;
        PasswordInput.value = inputPassword;
        RepeatPasswordInput.value = string.Empty;
        mAccount = inputAccount;
        mPassword = inputPassword;
        PlayPopUpAnimation();
    }
    
	// Use this for initialization
	void Start () {
	
	}

    /// <summary>
    /// Checks run in order and stop at the first failure with a message: empty account, empty
    /// password, and a mismatched repeat, which clears only the repeat field. Last comes the rule
    /// that both fields are 6 to 20 letters, digits, underscores, dots or hyphens, and failing it
    /// clears all three fields. For example, account "abc" passes the first three checks but fails
    /// the length rule.
    /// </summary>
    private bool CheckAccountPasswordRule(string account,string password,string repeatPassword)
    {
        Regex theRe = new Regex(@"^[_\.a-zA-Z0-9-]*$");
        if(account.Length <= 0)
        {
            UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.请输入帐号));
            return false;
        }

        if (password.Length <= 0)
        {
            UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.请输入密码));
            return false;
        }

        if(password != repeatPassword)
        {
            UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.密码不一致));
            RepeatPasswordInput.value = string.Empty;
            return false;
        }

        if(account.Length >= 6 && password.Length >= 6
            && account.Length <= 20 && password.Length <= 20
            && theRe.IsMatch(account)
            && theRe.IsMatch(password)
            )
        {
            return true;
        }else
        {
            AccountInput.value = string.Empty;
            PasswordInput.value = string.Empty;
            RepeatPasswordInput.value = string.Empty;
            UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.账号密码不符合规则));
            return false;
        }
    }
    private void RegisterAccount()
    {
        StartCoroutine(DoRegister());
    }
    private IEnumerator DoRegister()
    {
        string uid = mAccount;
        string password = mPassword;
        string key = "YOUR_REGISTER_KEY";

        // The signature is the lowercase MD5 hex of uid, password and key joined in this order.
        // The form carries only uid, password and sign.
        string originalSign = "uid=" + uid + "&password=" + password + "&key=" + key;
        string md5Sign = GetMd5Str(originalSign);
		Debug.Log("  mAccount:" + mAccount + "  md5Sign:" + md5Sign);
        WWWForm form = new WWWForm();
        form.AddField("uid", mAccount);
        form.AddField("password", mPassword);
        form.AddField("sign", md5Sign);

        WWW www = new WWW(GameDefine.REGISTER_ADDRESS, form);

        // Polls once per frame and gives up after 5 seconds of Time.realtimeSinceStartup, which
        // time scale does not affect.
        bool isTimeOut = false;
        float wwwTime = Time.realtimeSinceStartup;
        while(!www.isDone)
        {
            if (Time.realtimeSinceStartup - wwwTime > 5f)
            {
                isTimeOut = true;
                break;
            }
            yield return 0;
        }

        // A timeout shows the registration-failed message and a transport error shows the
        // no-response message; only a reply with text is parsed.
        if (isTimeOut)
        {
            UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.注册失败));
        }
        else if (www.error != null)
        {
            UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.注册未响应));
        }
        else if (www.text != null)
        {
            Debug.Log(www.text);
            LitJson.JsonData jd = LitJson.JsonMapper.ToObject(www.text);
            // The reply is JSON whose result is 0 on success, and any other value shows the
            // server's error text as it is. On success, RegisterSuccess is hooked to the message
            // box's click.
            int result = (int)jd["result"];
            if (result == 0)
            {
                UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示),LSCManager.GetLS(LSInfo.注册成功));
                UIStart.instance.popUpPanel.RegisterClickEvent(RegisterSuccess);
            }
            else
            {
                string reason = (string)jd["error"];
                UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示),reason);
            }
        }
    }

    public void RegisterSuccess()
    {
        OnCloseAnimationFinishedAction = RegisterSuccessImpl;
        PlayCloseAnimation();
    }

    private void RegisterSuccessImpl()
    {
        // Saves the credentials to PlayerPrefs under Account and Password, hands them to UIStart,
        // and presses the login panel's enter button so it logs in with them.
        PlayerPrefs.SetString("Account", mAccount);
        PlayerPrefs.SetString("Password", mPassword);
        UIStart.instance.ReceiveSetAccountOK(mAccount, mPassword);
        UIStart.instance.loginPartPanel.OnEnterBtnClick();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false); //动画效果播完，需要把当前页面取消激活
        if (OnCloseAnimationFinishedAction != null)
        {
            OnCloseAnimationFinishedAction();
        }
    }

    public static string GetMd5Str(string ConvertString)
    {
        // Unlike calculateMD5 in RaldaLin, this hashes UTF-8 bytes and writes lowercase hex. Each
        // byte is left-padded, so 0x0a gives "0a".
        System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(ConvertString);
        bytes = md5.ComputeHash(bytes);
        md5.Clear();
        string ret = "";
        for (int i = 0; i < bytes.Length; i++)
        {
            ret += System.Convert.ToString(bytes[i], 16).PadLeft(2, '0');
        }
        return ret.PadLeft(32, '0');
    }

    public void OnJumpToAccountPanelBtnClicked()
    {
        OnCloseAnimationFinishedAction = OnJumpToAccountPanelBtnClickedImpl;
        PlayCloseAnimation();
    }

    private void OnJumpToAccountPanelBtnClickedImpl()
    {
        UIStart.instance.accountPartPanel.EnterPanel(2, string.Empty, string.Empty, true);
    }
    public void OnRegisterBtnClicked()
    {
        mAccount = AccountInput.value;
        mPassword = PasswordInput.value;
        string repeatPassword = RepeatPasswordInput.value;

        if(!CheckAccountPasswordRule(mAccount,mPassword,repeatPassword))
        {
            return;
        }

        RegisterAccount();
    }

    public void OnCloseBtnClick()
    {
        OnCloseAnimationFinishedAction = OnCloseBtnClickedImpl;
        PlayCloseAnimation();
    }

    private void OnCloseBtnClickedImpl()
    {
        
    }
}
