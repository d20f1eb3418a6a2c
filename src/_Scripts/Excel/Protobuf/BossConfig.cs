/*
 * Defines a protobuf-net message for one boss record: name and prefab strings, a race code, float
 * multipliers, integer critical and parry figures, six skill IDs and three frame delays.
 * protobuf-net creates the object with its parameterless constructor and assigns each property as
 * its numbered field is read. Serializing reads the same properties back. Any field whose number
 * the contract does not know is kept in the extension object, so a load followed by a save carries
 * it through unchanged.
 */
using ProtoBuf;
using System;

namespace m
{
    /// <summary>
    /// Only field numbers appear in the serialized bytes, so renaming the C# class leaves stored
    /// data readable as long as the member numbers stay the same.
    /// </summary>
    [ProtoContract(Name = @"BossConfig")]
    [Serializable]
    public class BossConfig : IExtensible
    {
        /// <summary>
        /// These backing fields only hold values. protobuf-net reads and writes through the
        /// attributed properties below, so any logic added to a setter also runs during
        /// deserialization.
        /// </summary>
        private int _ID;
        private string _Name;
        private string _relatedPrefabName;
        private string _Portrait;
        private string _LeftWeaponPrefabName;
        private string _RightWeaponPrefabName;
        private int _race;
        private float _AttackMultiplier;
        private float _HPMultiplier;
        private float _SkillCooldownMultiplier;
        private int _CriticalRate;
        private int _CriticalDamage;
        private int _ParryRate;
        private float _ParryDamage;
        private int _SkillID1;
        private int _SkillID2;
        private int _SkillID3;
        private int _SkillID4;
        private int _DModeSkillID1;
        private int _DModeSkillID2;
        private int _AttackDamageDelayInFrame;
        private int _TrickDamageDelayInFrame;
        private int _SkillDamageDelayInFrame;

        /// <summary>
        /// Field 1 is a varint with key byte 0x08 ((1 &lt;&lt; 3) | 0), so ID = 5 is written as 08
        /// 05. A negative value is sign-extended and takes ten bytes after the key. IsRequired
        /// forces a zero to be written instead of skipped. If the same number appears twice in the
        /// input, the later value replaces the earlier one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Strings are length-delimited UTF-8: key 0x12 ((2 &lt;&lt; 3) | 2), then a varint byte
        /// count, then the bytes. A name of "abc" is written as 12 03 61 62 63.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"relatedPrefabName", DataFormat = DataFormat.Default)]
        public string relatedPrefabName
        {
            get { return _relatedPrefabName; }
            set { _relatedPrefabName = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"Portrait", DataFormat = DataFormat.Default)]
        public string Portrait
        {
            get { return _Portrait; }
            set { _Portrait = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"LeftWeaponPrefabName", DataFormat = DataFormat.Default)]
        public string LeftWeaponPrefabName
        {
            get { return _LeftWeaponPrefabName; }
            set { _LeftWeaponPrefabName = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"RightWeaponPrefabName", DataFormat = DataFormat.Default)]
        public string RightWeaponPrefabName
        {
            get { return _RightWeaponPrefabName; }
            set { _RightWeaponPrefabName = value; }
        }

        /// <summary>
        /// race is a bare int code. Nothing here limits which values are valid, so any integer
        /// deserializes.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"race", DataFormat = DataFormat.TwosComplement)]
        public int race
        {
            get { return _race; }
            set { _race = value; }
        }

        /// <summary>
        /// FixedSize floats always take four little-endian bytes after key 0x45 ((8 &lt;&lt; 3) |
        /// 5), whatever the value. For example, 1.5f is written as 45 00 00 C0 3F.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"AttackMultiplier", DataFormat = DataFormat.FixedSize)]
        public float AttackMultiplier
        {
            get { return _AttackMultiplier; }
            set { _AttackMultiplier = value; }
        }

        [ProtoMember(9, IsRequired = true, Name = @"HPMultiplier", DataFormat = DataFormat.FixedSize)]
        public float HPMultiplier
        {
            get { return _HPMultiplier; }
            set { _HPMultiplier = value; }
        }

        [ProtoMember(10, IsRequired = true, Name = @"SkillCooldownMultiplier", DataFormat = DataFormat.FixedSize)]
        public float SkillCooldownMultiplier
        {
            get { return _SkillCooldownMultiplier; }
            set { _SkillCooldownMultiplier = value; }
        }

        [ProtoMember(11, IsRequired = true, Name = @"CriticalRate", DataFormat = DataFormat.TwosComplement)]
        public int CriticalRate
        {
            get { return _CriticalRate; }
            set { _CriticalRate = value; }
        }

        [ProtoMember(12, IsRequired = true, Name = @"CriticalDamage", DataFormat = DataFormat.TwosComplement)]
        public int CriticalDamage
        {
            get { return _CriticalDamage; }
            set { _CriticalDamage = value; }
        }

        [ProtoMember(13, IsRequired = true, Name = @"ParryRate", DataFormat = DataFormat.TwosComplement)]
        public int ParryRate
        {
            get { return _ParryRate; }
            set { _ParryRate = value; }
        }

        [ProtoMember(14, IsRequired = true, Name = @"ParryDamage", DataFormat = DataFormat.FixedSize)]
        public float ParryDamage
        {
            get { return _ParryDamage; }
            set { _ParryDamage = value; }
        }

        /// <summary>
        /// The skill slots are separate numbered fields rather than a repeated field. Another slot
        /// would need a new property with an unused number, not a longer list.
        /// </summary>
        [ProtoMember(15, IsRequired = true, Name = @"SkillID1", DataFormat = DataFormat.TwosComplement)]
        public int SkillID1
        {
            get { return _SkillID1; }
            set { _SkillID1 = value; }
        }

        /// <summary>
        /// From field 16 on, the key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128 is
        /// encoded as 80 01. Each of fields 16 to 23 therefore costs one extra byte per message.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = @"SkillID2", DataFormat = DataFormat.TwosComplement)]
        public int SkillID2
        {
            get { return _SkillID2; }
            set { _SkillID2 = value; }
        }

        [ProtoMember(17, IsRequired = true, Name = @"SkillID3", DataFormat = DataFormat.TwosComplement)]
        public int SkillID3
        {
            get { return _SkillID3; }
            set { _SkillID3 = value; }
        }

        [ProtoMember(18, IsRequired = true, Name = @"SkillID4", DataFormat = DataFormat.TwosComplement)]
        public int SkillID4
        {
            get { return _SkillID4; }
            set { _SkillID4 = value; }
        }

        [ProtoMember(19, IsRequired = true, Name = @"DModeSkillID1", DataFormat = DataFormat.TwosComplement)]
        public int DModeSkillID1
        {
            get { return _DModeSkillID1; }
            set { _DModeSkillID1 = value; }
        }

        [ProtoMember(20, IsRequired = true, Name = @"DModeSkillID2", DataFormat = DataFormat.TwosComplement)]
        public int DModeSkillID2
        {
            get { return _DModeSkillID2; }
            set { _DModeSkillID2 = value; }
        }

        /// <summary>
        /// The three delays are plain int frame counts. Because of IsRequired, output from this
        /// class always carries an explicit value for them, even when it is 0.
        /// </summary>
        [ProtoMember(21, IsRequired = true, Name = @"AttackDamageDelayInFrame", DataFormat = DataFormat.TwosComplement)]
        public int AttackDamageDelayInFrame
        {
            get { return _AttackDamageDelayInFrame; }
            set { _AttackDamageDelayInFrame = value; }
        }

        [ProtoMember(22, IsRequired = true, Name = @"TrickDamageDelayInFrame", DataFormat = DataFormat.TwosComplement)]
        public int TrickDamageDelayInFrame
        {
            get { return _TrickDamageDelayInFrame; }
            set { _TrickDamageDelayInFrame = value; }
        }

        [ProtoMember(23, IsRequired = true, Name = @"SkillDamageDelayInFrame", DataFormat = DataFormat.TwosComplement)]
        public int SkillDamageDelayInFrame
        {
            get { return _SkillDamageDelayInFrame; }
            set { _SkillDamageDelayInFrame = value; }
        }

        /// <summary>
        /// Holds fields read from input that match no member here. It stays null until protobuf-net
        /// asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Reachable only through an IExtensible reference. With createIfMissing false it returns
        /// the field as is, which may be null. With true, it creates an extension when none exists
        /// and stores it in the field through the ref argument.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
