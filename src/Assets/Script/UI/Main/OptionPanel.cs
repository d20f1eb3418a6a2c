using UnityEngine;

// 设置: 音乐与音效开关, 存入PlayerPrefs(GameMain启动时读取)
public class OptionPanel : MonoBehaviour
{
	public UIToggle musicToggle;
	public UIToggle soundToggle;

	public void ApplyInfo()
	{
		musicToggle.value = GameMain.instance.MusicVolume != 0f;
		soundToggle.value = GameMain.instance.SEVolume != 0f;
	}
}
