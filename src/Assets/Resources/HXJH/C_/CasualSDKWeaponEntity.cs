/*
 * Data holders for weapon enchant updates: a refresh or change for one weapon, and a refresh of
 * all weapons whose list is created at declaration.
 */
using System.Collections.Generic;

public class C_WeaponEnchantRefresh
{
    public int result;
    public int weaponID;
    public C_WeaponEnchantInfo enchantInfo;
}
public class C_WeaponEnchantChange
{
    public int weaponID;
    public C_WeaponEnchantInfo enchantInfo;
}

public class C_WeaponEnchantRefreshAll
{
    public int result;
    public int weaponId;
    public List<C_WeaponEnchantInfo> enchantInfoList = new List<C_WeaponEnchantInfo>();
}
