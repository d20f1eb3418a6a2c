/// <summary>
/// Six scene values, from StartScene as 0 through ReLogInScene as 5.
/// </summary>
public enum SCENE_TYPE
{
	StartScene,
	LoadingScene,
	MainScene,
	StageScene,
	PeakScene,
	ReLogInScene,
}
