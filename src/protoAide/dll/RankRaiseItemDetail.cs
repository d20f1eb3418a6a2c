/// <summary>
/// Detail view for one item that is either a weapon or a retinue. Each ApplyInfo overload shows its
/// own rarity and icon sprites and hides the other kind's, then fills the name, rarity suffix,
/// awake level, star count and bonus text. For ranks whose rarityColorID exceeds 8, a shining
/// effect is cloned once per kind from the prefab held on GameMain. The clone is kept in a field
/// and reused afterwards by toggling it active, and each overload hides the other kind's effect.
/// Update passes the awake-level and rarity labels to HelperTools every frame while both exist.
/// </summary>
public class RankRaiseItemDetail : UnityEngine.MonoBehaviour
{
	public UISprite itemRarityForEquipment;

	public UISprite itemRarityForRetinue;

	public UISprite itemIconForEquipemnt;

	public UISprite itemIconForRetinue;

	public UILabel rarityLabel;

	public UILabel itemNameLabel;

	public UILabel awakeLevelLabel;

	public RankRaiseItemStarRoot theRankRaiseItemRoot;

	public UILabel attributeLabel;

	private UnityEngine.GameObject weaponShinningEffect;

	private UnityEngine.GameObject retinueShinningEffect;

	public RankRaiseItemDetail()
	{
	}

	public void Update()
	{
		// awakeLevelLabel is replaced by the value SetAwakeLevelLabel returns in ApplyInfo, so it
		// can change between frames; the null test skips frames where either label is missing.
		if (awakeLevelLabel != null && rarityLabel != null)
		{
			HelperTools.UpdateAwakeLevelLabelAndPlusValue(awakeLevelLabel, rarityLabel);
		}
	}

	public void ApplyInfo(C_Weapon targetWeapon, int weaponChangeType)
	{
		itemRarityForEquipment.gameObject.SetActive(true);
		itemRarityForRetinue.gameObject.SetActive(false);
		itemIconForEquipemnt.gameObject.SetActive(true);
		itemIconForRetinue.gameObject.SetActive(false);

		EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
		itemIconForEquipemnt.spriteName = targetWeapon.ItemID.ToString();
		itemRarityForEquipment.spriteName = HelperTools.GetEquipmentRaritySpriteName(targetWeapon.rank);

		// Only colour IDs above 8 get the effect; at 8 or below, an existing effect is hidden
		// rather than destroyed.
		if (EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank).rarityColorID > 8)
		{
			if (weaponShinningEffect == null)
			{
				// The effect is cloned only on first need and parented under this object, so it is
				// reused by later calls for the life of this component.
				weaponShinningEffect = UnityEngine.Object.Instantiate<UnityEngine.GameObject>(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);
				weaponShinningEffect.transform.parent = transform;
				weaponShinningEffect.transform.localPosition = itemRarityForEquipment.transform.localPosition;
				weaponShinningEffect.transform.localScale = UnityEngine.Vector3.one;
				UISprite effectSprite = weaponShinningEffect.GetComponent<UISprite>();
				UISprite raritySprite = itemRarityForEquipment.GetComponent<UISprite>();
				// One depth above the rarity frame, so the effect draws on top of it.
				effectSprite.depth = raritySprite.depth + 1;
				// Integer scaling with multiplication first: a 90 by 120 frame gives 78 by 112,
				// and width 100 gives 7800 / 90 = 86.
				effectSprite.width = raritySprite.width * 78 / 90;
				effectSprite.height = raritySprite.height * 112 / 120;
			}
			else
			{
				weaponShinningEffect.SetActive(true);
			}
			// Colour is set on both the create and reuse paths, so a reused effect takes the
			// current rank's colour.
			HelperTools.SetShinningEffectColor(weaponShinningEffect, EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank).rarityColorID);
		}
		else if (weaponShinningEffect != null)
		{
			weaponShinningEffect.SetActive(false);
		}

		// The retinue sprites were just hidden, so their effect is hidden too.
		if (retinueShinningEffect != null)
		{
			retinueShinningEffect.SetActive(false);
		}

		EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank);
		rarityLabel.text = rankConfig.suffix;
		// The returned label is stored back, so Update works on whatever label SetAwakeLevelLabel
		// chose.
		awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, rarityLabel, targetWeapon.awakeLevel);
		itemNameLabel.text = HelperTools.AssembleEquimentName(targetWeapon.rank, equipmentConfig.name, targetWeapon.awakeLevel);
		theRankRaiseItemRoot.SetStarNum(targetWeapon.raise);

		BonusBattleInfo bonusInfo = BattleLogic.CalculateSingleEquipmentBonus(targetWeapon, false);
		attributeLabel.text = bonusInfo.GetChineseString();
	}

	public void ApplyInfo(C_Retinue targetRetinue)
	{
		itemRarityForEquipment.gameObject.SetActive(false);
		itemRarityForRetinue.gameObject.SetActive(true);
		itemIconForEquipemnt.gameObject.SetActive(false);
		itemIconForRetinue.gameObject.SetActive(true);

		RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
		itemNameLabel.text = HelperTools.AssembleRetinueName(targetRetinue.rank, retinueConfig.prefix + retinueConfig.name, targetRetinue.awakeLevel);
		RetinueConfigManger.RetinueRankConfig rankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
		itemRarityForRetinue.spriteName = "ItemBack_" + HelperTools.GetRarityName(rankConfig.rarityColorID);
		itemIconForRetinue.spriteName = retinueConfig.portrait;

		if (RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID > 8)
		{
			if (retinueShinningEffect == null)
			{
				retinueShinningEffect = UnityEngine.Object.Instantiate<UnityEngine.GameObject>(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);
				// Parented beside the retinue rarity sprite at its local position, so the effect
				// sits on the frame.
				retinueShinningEffect.transform.parent = itemRarityForRetinue.transform.parent;
				retinueShinningEffect.transform.localPosition = itemRarityForRetinue.transform.localPosition;
				retinueShinningEffect.transform.localScale = UnityEngine.Vector3.one;
				UISprite effectSprite = retinueShinningEffect.GetComponent<UISprite>();
				UISprite raritySprite = itemRarityForRetinue.GetComponent<UISprite>();
				effectSprite.depth = raritySprite.depth + 1;
				// Same size as the frame, unlike the weapon effect, which is scaled down.
				effectSprite.width = raritySprite.width;
				effectSprite.height = raritySprite.height;
			}
			else
			{
				retinueShinningEffect.SetActive(true);
			}
			HelperTools.SetShinningEffectColor(retinueShinningEffect, RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID);
		}
		else if (retinueShinningEffect != null)
		{
			retinueShinningEffect.SetActive(false);
		}

		if (weaponShinningEffect != null)
		{
			weaponShinningEffect.SetActive(false);
		}

		// The raise value goes to the star root, which picks the star or numeric display.
		theRankRaiseItemRoot.SetStarNum(targetRetinue.raise);
		rarityLabel.text = rankConfig.suffix;
		awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, rarityLabel, targetRetinue.awakeLevel);

		BonusBattleInfo bonusInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue, false);
		attributeLabel.text = bonusInfo.GetChineseString();
	}
}
