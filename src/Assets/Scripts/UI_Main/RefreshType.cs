public enum RefreshType
{
	调息 = 2,	//神秘商店 (SecretShopPanel.SecretShopType.SecretShop)
}
