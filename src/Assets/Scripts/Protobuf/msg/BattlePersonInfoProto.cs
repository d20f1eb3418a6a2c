/*
 * Carries one combatant's stats as a protobuf-net message: nine doubles, a level and a reborns
 * count, repeated BattleWeaponProto and BattleRetinueProto entries, and nine strings that sit
 * beside the doubles. Each member is matched by its tag number; optional members equal to their
 * DefaultValue are skipped when writing and keep their initial value when absent on read. The two
 * lists are created with the object and exposed read-only, so deserialization adds elements to
 * them rather than replacing them. Unknown tags are kept in the extension object and written back
 * out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [ProtoContract(Name = "BattlePersonInfoProto")]
    [Serializable]
    public class BattlePersonInfoProto : IExtensible
    {
        /// <summary>
        /// A hp of 0 is not written; a reader missing tag 1 also sees 0, so "zero" and "not sent"
        /// cannot be told apart.
        /// </summary>
        private double _hp;
        [DefaultValue(0D)]
        [ProtoMember(1, IsRequired = false, Name = "hp", DataFormat = DataFormat.TwosComplement)]
        public double hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private double _clickDamage;
        [DefaultValue(0D)]
        [ProtoMember(2, IsRequired = false, Name = "clickDamage", DataFormat = DataFormat.TwosComplement)]
        public double clickDamage
        {
            get { return _clickDamage; }
            set { _clickDamage = value; }
        }

        private double _reduceDamage;
        [DefaultValue(0D)]
        [ProtoMember(3, IsRequired = false, Name = "reduceDamage", DataFormat = DataFormat.TwosComplement)]
        public double reduceDamage
        {
            get { return _reduceDamage; }
            set { _reduceDamage = value; }
        }

        private double _secondDamage;
        [DefaultValue(0D)]
        [ProtoMember(4, IsRequired = false, Name = "secondDamage", DataFormat = DataFormat.TwosComplement)]
        public double secondDamage
        {
            get { return _secondDamage; }
            set { _secondDamage = value; }
        }

        private double _recoverHp;
        [DefaultValue(0D)]
        [ProtoMember(5, IsRequired = false, Name = "recoverHp", DataFormat = DataFormat.TwosComplement)]
        public double recoverHp
        {
            get { return _recoverHp; }
            set { _recoverHp = value; }
        }

        /// <summary>
        /// Tags 6 to 9 are four independent doubles; nothing in the class combines them or limits
        /// their range.
        /// </summary>
        private double _CriX;
        [DefaultValue(0D)]
        [ProtoMember(6, IsRequired = false, Name = "CriX", DataFormat = DataFormat.TwosComplement)]
        public double CriX
        {
            get { return _CriX; }
            set { _CriX = value; }
        }

        private double _CriDamage;
        [DefaultValue(0D)]
        [ProtoMember(7, IsRequired = false, Name = "CriDamage", DataFormat = DataFormat.TwosComplement)]
        public double CriDamage
        {
            get { return _CriDamage; }
            set { _CriDamage = value; }
        }

        private double _blockX;
        [DefaultValue(0D)]
        [ProtoMember(8, IsRequired = false, Name = "blockX", DataFormat = DataFormat.TwosComplement)]
        public double blockX
        {
            get { return _blockX; }
            set { _blockX = value; }
        }

        private double _blockDamage;
        [DefaultValue(0D)]
        [ProtoMember(9, IsRequired = false, Name = "blockDamage", DataFormat = DataFormat.TwosComplement)]
        public double blockDamage
        {
            get { return _blockDamage; }
            set { _blockDamage = value; }
        }

        /// <summary>
        /// A level of 0 matches the default and is not sent.
        /// </summary>
        private int _lv;
        [DefaultValue(0)]
        [ProtoMember(10, IsRequired = false, Name = "lv", DataFormat = DataFormat.TwosComplement)]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        private int _reborns;
        [DefaultValue(0)]
        [ProtoMember(11, IsRequired = false, Name = "reborns", DataFormat = DataFormat.TwosComplement)]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }

        /// <summary>
        /// Created once and never null; the lack of a setter means a reader appends each tag-12
        /// element in stream order, keeping duplicates, and callers change contents through Clear
        /// and Add. An empty list writes nothing.
        /// </summary>
        private readonly List<BattleWeaponProto> _weapon = new List<BattleWeaponProto>();
        [ProtoMember(12, Name = "weapon", DataFormat = DataFormat.Default)]
        public List<BattleWeaponProto> weapon
        {
            get { return _weapon; }
        }

        /// <summary>
        /// Same append-only handling as weapon; each BattleRetinueProto element always carries its
        /// four required fields.
        /// </summary>
        private readonly List<BattleRetinueProto> _retinue = new List<BattleRetinueProto>();
        [ProtoMember(13, Name = "retinue", DataFormat = DataFormat.Default)]
        public List<BattleRetinueProto> retinue
        {
            get { return _retinue; }
        }

        /// <summary>
        /// Each string whose name adds Big to a double's name sits 13 tags after it, for example hp
        /// 1 with hpBig 14 and blockDamage 9 with blockDamageBig 22. Neither value is derived from
        /// the other here, so both must be set by whoever fills the message.
        /// </summary>
        private string _hpBig = "";
        [DefaultValue("")]
        [ProtoMember(14, IsRequired = false, Name = "hpBig", DataFormat = DataFormat.Default)]
        public string hpBig
        {
            get { return _hpBig; }
            set { _hpBig = value; }
        }

        private string _clickDamageBig = "";
        [DefaultValue("")]
        [ProtoMember(15, IsRequired = false, Name = "clickDamageBig", DataFormat = DataFormat.Default)]
        public string clickDamageBig
        {
            get { return _clickDamageBig; }
            set { _clickDamageBig = value; }
        }

        private string _reduceDamageBig = "";
        [DefaultValue("")]
        [ProtoMember(16, IsRequired = false, Name = "reduceDamageBig", DataFormat = DataFormat.Default)]
        public string reduceDamageBig
        {
            get { return _reduceDamageBig; }
            set { _reduceDamageBig = value; }
        }

        private string _secondDamageBig = "";
        [DefaultValue("")]
        [ProtoMember(17, IsRequired = false, Name = "secondDamageBig", DataFormat = DataFormat.Default)]
        public string secondDamageBig
        {
            get { return _secondDamageBig; }
            set { _secondDamageBig = value; }
        }

        private string _recoverHpBig = "";
        [DefaultValue("")]
        [ProtoMember(18, IsRequired = false, Name = "recoverHpBig", DataFormat = DataFormat.Default)]
        public string recoverHpBig
        {
            get { return _recoverHpBig; }
            set { _recoverHpBig = value; }
        }

        /// <summary>
        /// An empty string is the default and is not written, just like the other Big fields.
        /// </summary>
        private string _CriXBig = "";
        [DefaultValue("")]
        [ProtoMember(19, IsRequired = false, Name = "CriXBig", DataFormat = DataFormat.Default)]
        public string CriXBig
        {
            get { return _CriXBig; }
            set { _CriXBig = value; }
        }

        private string _CriDamageBig = "";
        [DefaultValue("")]
        [ProtoMember(20, IsRequired = false, Name = "CriDamageBig", DataFormat = DataFormat.Default)]
        public string CriDamageBig
        {
            get { return _CriDamageBig; }
            set { _CriDamageBig = value; }
        }

        private string _blockXBig = "";
        [DefaultValue("")]
        [ProtoMember(21, IsRequired = false, Name = "blockXBig", DataFormat = DataFormat.Default)]
        public string blockXBig
        {
            get { return _blockXBig; }
            set { _blockXBig = value; }
        }

        private string _blockDamageBig = "";
        [DefaultValue("")]
        [ProtoMember(22, IsRequired = false, Name = "blockDamageBig", DataFormat = DataFormat.Default)]
        public string blockDamageBig
        {
            get { return _blockDamageBig; }
            set { _blockDamageBig = value; }
        }

        /// <summary>
        /// Holds tags this class does not declare; it is created lazily only when
        /// GetExtensionObject asks with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
