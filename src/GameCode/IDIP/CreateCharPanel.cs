/*
 * Lets the player pick a sex and a name for a new character and sends both to UIStart on start.
 * Switching sex swaps the sprites and may draw a new random name.
 */
using UnityEngine;

public class CreateCharPanel : MonoBehaviour
{
	public UISprite CharIcon;

	public UIButton FemaleBtn;

	public UIButton MaleBtn;

	public UIInput NameInput;

	private bool mIsSelectedMale;

	private string mCurName = string.Empty;

	public void Init()
	{
		// mIsSelectedMale starts false, so selecting male here gets past the no-change guard and
		// sets the icon and name.
		this.SetPlayerSex(true);
	}

	private void Start()
	{
	}

	private void SetPlayerSex(bool isMale)
	{
		if (this.mIsSelectedMale == isMale)
		{
			return;
		}
		this.mIsSelectedMale = isMale;
		if (isMale)
		{
			this.CharIcon.spriteName = "MaleIcon";
			this.MaleBtn.normalSprite = "Male1";
			this.FemaleBtn.normalSprite = "Female2";
		}
		else
		{
			this.CharIcon.spriteName = "FemaleIcon";
			this.MaleBtn.normalSprite = "Male2";
			this.FemaleBtn.normalSprite = "Female1";
		}
		this.CharIcon.MakePixelPerfect();
		// A new name is drawn only if the field is empty or still holds the last generated name,
		// so a name the player typed is kept.
		if (this.NameInput.@value == this.mCurName || this.NameInput.@value == string.Empty)
		{
			this.NameInput.@value = (this.mCurName = NameConfigManager.GetMasterName(isMale));
		}
	}

	private void Update()
	{
	}

	public void OnMaleBtnClick()
	{
		this.SetPlayerSex(true);
	}

	public void OnFemaleBtnClick()
	{
		this.SetPlayerSex(false);
	}

	public void OnRandomBtnClick()
	{
		this.NameInput.@value = (this.mCurName = NameConfigManager.GetMasterName(this.mIsSelectedMale));
	}

	public void OnStartBtnClick()
	{
		UIStart.instance.ReceiveCreateChar(this.NameInput.@value, this.mIsSelectedMale);
	}
}
