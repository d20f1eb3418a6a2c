/*
 * Each toggle maps its volume to 0 or 1. On a change, the value is written to GameMain, saved to
 * PlayerPrefs and then applied.
 */
using UnityEngine;

// 设置: 音乐与音效开关, 存入PlayerPrefs(GameMain启动时读取)
public class OptionPanel : MonoBehaviour
{
	public UIToggle musicToggle;
	public UIToggle soundToggle;

	public void ApplyInfo()
	{
		// Any nonzero volume, such as 0.5, shows as on; toggling then writes back exactly 1.
		musicToggle.value = GameMain.instance.MusicVolume != 0f;
		soundToggle.value = GameMain.instance.SEVolume != 0f;
	}

	public void OnMusicToggleChanged()
	{
		GameMain.instance.MusicVolume = musicToggle.value ? 1f : 0f;
		PlayerPrefs.SetFloat("MusicVolume", GameMain.instance.MusicVolume);
		GameMain.instance.ApplyMusicVolume();
	}

	public void OnSoundToggleChanged()
	{
		GameMain.instance.SEVolume = soundToggle.value ? 1f : 0f;
		// Saved under the key "Sound", not "SEVolume".
		PlayerPrefs.SetFloat("Sound", GameMain.instance.SEVolume);
		GameMain.instance.ApplySEVolume();
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
