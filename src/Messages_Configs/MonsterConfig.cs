/*
 * Carries one monster's tuning row as a protobuf-net message of twenty required fields: the ID,
 * name and prefab names, a race number, three float multipliers, critical and parry values, four
 * skill IDs and three damage delays. Ints travel as varints, floats as fixed four-byte values and
 * strings length-prefixed. Every member is a plain stored value, so no range or ID rule is
 * enforced in this class.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MonsterConfig")]
    public partial class MonsterConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ID at tag 1 is a plain int, and the class does not check it for uniqueness across rows.
        /// </summary>
        private int _ID;

        private string _Name;

        private string _relatedPrefabName;

        private string _leftWeaponPrefabName;

        private string _rightWeaponPrefabName;

        private int _race;

        private float _DamageMultiplier;

        private float _HPMultiplier;

        private float _SkillCooldownMultiplier;

        private int _CriticalRate;

        private int _CriticalDamage;

        private int _ParryRate;

        private int _ParryDamage;

        private int _SkillID1;

        private int _SkillID2;

        private int _SkillID3;

        private int _SkillID4;

        /// <summary>
        /// Varint size grows with the value: a delay of 100 fits in one byte, while 200 needs two.
        /// </summary>
        private int _AttackDamageDelayInFrame;

        private int _TrickDamageDelayInFrame;

        private int _SkillDamageDelayInFrame;

        /// <summary>
        /// Stores wire fields that have no matching member, so a message with extra tags keeps them
        /// when this object is written out again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// The three prefab names under tags 3 to 5 are stored as raw strings, and this class does
        /// not resolve them to anything.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"relatedPrefabName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string relatedPrefabName
        {
            get { return _relatedPrefabName; }
            set { _relatedPrefabName = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"leftWeaponPrefabName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string leftWeaponPrefabName
        {
            get { return _leftWeaponPrefabName; }
            set { _leftWeaponPrefabName = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"rightWeaponPrefabName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rightWeaponPrefabName
        {
            get { return _rightWeaponPrefabName; }
            set { _rightWeaponPrefabName = value; }
        }

        /// <summary>
        /// race is a bare int with no enum behind it in this class, so any integer round-trips
        /// unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"race", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int race
        {
            get { return _race; }
            set { _race = value; }
        }

        /// <summary>
        /// DamageMultiplier, HPMultiplier and SkillCooldownMultiplier under tags 7 to 9 are each
        /// written as four fixed bytes. For tag 7 the key byte is 0x3D, which is field 7 with wire
        /// type 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"DamageMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float DamageMultiplier
        {
            get { return _DamageMultiplier; }
            set { _DamageMultiplier = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"HPMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float HPMultiplier
        {
            get { return _HPMultiplier; }
            set { _HPMultiplier = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"SkillCooldownMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float SkillCooldownMultiplier
        {
            get { return _SkillCooldownMultiplier; }
            set { _SkillCooldownMultiplier = value; }
        }

        /// <summary>
        /// CriticalRate, CriticalDamage, ParryRate and ParryDamage are ints with no scale applied
        /// here, so the class stores whatever whole number it is given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"CriticalRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CriticalRate
        {
            get { return _CriticalRate; }
            set { _CriticalRate = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"CriticalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CriticalDamage
        {
            get { return _CriticalDamage; }
            set { _CriticalDamage = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"ParryRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ParryRate
        {
            get { return _ParryRate; }
            set { _ParryRate = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"ParryDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ParryDamage
        {
            get { return _ParryDamage; }
            set { _ParryDamage = value; }
        }

        /// <summary>
        /// The four skill IDs under tags 14 to 17 are separate required fields rather than a
        /// repeated list, so the wire always carries four slots, each written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"SkillID1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID1
        {
            get { return _SkillID1; }
            set { _SkillID1 = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"SkillID2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID2
        {
            get { return _SkillID2; }
            set { _SkillID2 = value; }
        }

        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"SkillID3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID3
        {
            get { return _SkillID3; }
            set { _SkillID3 = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"SkillID4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID4
        {
            get { return _SkillID4; }
            set { _SkillID4 = value; }
        }

        /// <summary>
        /// The three frame delays under tags 18 to 20 are varints. Tags above 15 need a two-byte
        /// key, so tag 18 with wire type 0 starts with the bytes 0x90 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"AttackDamageDelayInFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttackDamageDelayInFrame
        {
            get { return _AttackDamageDelayInFrame; }
            set { _AttackDamageDelayInFrame = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"TrickDamageDelayInFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TrickDamageDelayInFrame
        {
            get { return _TrickDamageDelayInFrame; }
            set { _TrickDamageDelayInFrame = value; }
        }

        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"SkillDamageDelayInFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillDamageDelayInFrame
        {
            get { return _SkillDamageDelayInFrame; }
            set { _SkillDamageDelayInFrame = value; }
        }

        /// <summary>
        /// Passes the field by ref so protobuf-net can create the extension store on first use when
        /// createIfMissing is true, then keep it for later calls.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
