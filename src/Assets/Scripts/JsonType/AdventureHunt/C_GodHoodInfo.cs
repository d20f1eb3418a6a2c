/// <summary>
/// Holds one god-hood slot's stats and flags and builds its display name. CopyFrom overwrites this
/// instance in place with another instance's values. GetFinalChineseName looks up the deity name by
/// ID and wraps it in a colour tag chosen by quality.
/// </summary>
public class C_GodHoodInfo {

	public int index;
	public int ID;
	public int quality;
	public int HP;
	public int ATK;
	public int recover;
	public bool set;
	public bool enabled;

	/// <summary>
	/// Copies all eight fields; inputGodHoodInfo must not be null or the first read throws.
	/// </summary>
	public void CopyFrom(C_GodHoodInfo inputGodHoodInfo) {
		this.index = inputGodHoodInfo.index;
		this.ID = inputGodHoodInfo.ID;
		this.quality = inputGodHoodInfo.quality;
		this.HP = inputGodHoodInfo.HP;
		this.ATK = inputGodHoodInfo.ATK;
		this.recover = inputGodHoodInfo.recover;
		this.set = inputGodHoodInfo.set;
		this.enabled = inputGodHoodInfo.enabled;
	}

    /// <summary>
    /// Qualities 0 to 13 each map to a fixed colour; the result is "[RRGGBB]" + name + "[-]", e.g.
    /// quality 3 gives "[FFFF00]" + name + "[-]". The config lookup runs first, whatever the
    /// quality.
    /// </summary>
    public string GetFinalChineseName() {
        DeityConfigManager.DeityConfig deityConfig = DeityConfigManager.GetDeityConfig(ID);

        if (quality == 0) return "[FFFFFF]" + deityConfig.deityName + "[-]";
        if (quality == 1) return "[00FF00]" + deityConfig.deityName + "[-]";
        if (quality == 2) return "[00DCFF]" + deityConfig.deityName + "[-]";
        if (quality == 3) return "[FFFF00]" + deityConfig.deityName + "[-]";
        if (quality == 4) return "[B400FF]" + deityConfig.deityName + "[-]";
        if (quality == 5) return "[FF8200]" + deityConfig.deityName + "[-]";
        if (quality == 6) return "[FF0000]" + deityConfig.deityName + "[-]";
        if (quality == 7) return "[FF6496]" + deityConfig.deityName + "[-]";
        if (quality == 8) return "[D3D4D5]" + deityConfig.deityName + "[-]"; // 級數顏色：銀
        if (quality == 9) return "[ABCD03]" + deityConfig.deityName + "[-]"; // 級數顏色：橄欖
        if (quality == 10) return "[B1EEF6]" + deityConfig.deityName + "[-]"; // 級數顏色：凱利
        if (quality == 11) return "[F5D96C]" + deityConfig.deityName + "[-]"; // 級數顏色：金
        if (quality == 12) return "[C94E97]" + deityConfig.deityName + "[-]"; // 級數顏色：白金
        if (quality == 13) return "[E59100]" + deityConfig.deityName + "[-]"; // 級數顏色：鑽石

        // Reached for quality below 0 or above 13, giving the same white as quality 0.
        return "[FFFFFF]" + deityConfig.deityName + "[-]";
    }


}
