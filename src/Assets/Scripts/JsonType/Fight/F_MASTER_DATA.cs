/// <summary>
/// One master's battle input: id, level, gender flag, weapons, extra properties, energy and auto
/// flag, all set by the constructor. Its parameters take property before energy, unlike the field
/// order.
/// </summary>
public class F_MASTER_DATA
{
    public int ID;
    public int Lv;
    public bool IsMale;
    public C_Weapons Weapons;
    public int Energy;
    public bool IsAuto;
    public PROPERTY_VALUE AdditionProperty;

    public F_MASTER_DATA(int id, int lv, bool isMale, C_Weapons weapon, PROPERTY_VALUE property, int energy, bool isAuto)
    {
        ID = id;
        Lv = lv;
        IsMale = isMale;
        Weapons = weapon;
        AdditionProperty = property;
        Energy = energy;
        IsAuto = isAuto;
    }
}
