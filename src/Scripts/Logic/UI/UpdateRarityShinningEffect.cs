/*
 * Animates a sprite rect named TEMP inside an atlas every frame. Its offsets slide by speedFactor
 * times a timer that wraps every timeCycle seconds. In asset-bundle mode, Start loads the atlas
 * and the effect object from a bundle and points the effect sprite at TEMP.
 */
using UnityEngine;

public class UpdateRarityShinningEffect : MonoBehaviour {

	public UIAtlas targetAtlas;
	public UIAtlas targetAtlas2;
	public string targetSpriteName ;
	private float accumulatedTime = 0;
	public float timeCycle;
	
	public GameObject shinningEffectGO;
	public GameObject shinningEffectGO2;

	// Use this for initialization
	void Start () {
		if(GameDefine.assetbundleMode)
		{
			AssetBundle ab = AssetBundleMgr.GetAssetBundle("dazahui.ab");
			
			GameObject tempGO = ab.LoadAsset("ShinningEffectAtlas") as GameObject;
			targetAtlas = tempGO.GetComponent<UIAtlas>();
			
			shinningEffectGO = ab.LoadAsset("Shinningeffect") as GameObject;
			shinningEffectGO.GetComponent<UISprite>().atlas = targetAtlas;
			shinningEffectGO.GetComponent<UISprite>().spriteName = "TEMP";
		}
	}
	
	public float speedFactor = 1f;
	public void Update()
	{
		accumulatedTime += Time.deltaTime;
		// Wraps by one cycle per frame: with timeCycle 2, a timer of 2.1 drops to 0.1.
		if(accumulatedTime > timeCycle)
		{
			accumulatedTime -= timeCycle;
			
		}
		
		// The copied list holds the atlas's own UISpriteData objects, so changes made through it
		// reach the atlas.
		System.Collections.Generic.List<UISpriteData> spriteList = new System.Collections.Generic.List<UISpriteData>();
		spriteList.AddRange(targetAtlas.spriteList);
		
		for(int i = 0; i < spriteList.Count;i++)
		{
			if(spriteList[i].name == "TEMP")
			{				
				// With speedFactor 10 and a timer of 1.5, y becomes 15 and x becomes 49, always on
				// a 64 by 64 rect.
				spriteList[i].y = (int)(0 + speedFactor * accumulatedTime);
				spriteList[i].x = (int)(64 - speedFactor* accumulatedTime);					
				spriteList[i].width = 64;
				spriteList[i].height = 64;
			}
		}
	}
}
