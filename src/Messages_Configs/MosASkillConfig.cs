/*
 * Holds one skill definition as a protobuf-net message of twenty required fields: display strings,
 * two bool flags, float multipliers and cooldowns, millisecond timings, and several count and
 * difficulty ints. The timings are ints in members named for milliseconds, while the two cooldowns
 * are floats with no unit in their names, so the class itself does not put the two groups on one
 * scale. Every member is a plain stored value with no validation.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MosASkillConfig")]
    public partial class MosASkillConfig : global::ProtoBuf.IExtensible
    {
        private int _ID;

        private string _skillIcon;

        private string _Name;

        private string _Description;

        private bool _BreakShield;

        private bool _Dispel;

        private float _DamageMultiplier;

        private float _AvoidDamageReduction;

        private string _DebuffString;

        private int _ChargeTimeInMiliSeconds;

        private int _AvoidDifficulty;

        private int _ContinuousTimeInMilliSecond;

        private int _DamageIntervalInMilliSecond;

        private int _BreakPointNum;

        private int _BreakDifficulty;

        private float _CoolDownTimeFirstRound;

        private float _CooldownTime;

        private int _weakPointTimeInMilliSecond;

        private int _FloatingShieldNum;

        private int _FloatingShieldDifficulty;

        /// <summary>
        /// Stores fields with tags this class lacks, so data written with more members survives a
        /// read and write through this class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// skillIcon, Name and Description under tags 2 to 4 are length-prefixed strings, held
        /// exactly as read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"skillIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string skillIcon
        {
            get { return _skillIcon; }
            set { _skillIcon = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// BreakShield and Dispel are bools written as varints, so true costs one byte, 0x01, after
        /// the key 0x28 for tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"BreakShield", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool BreakShield
        {
            get { return _BreakShield; }
            set { _BreakShield = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Dispel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Dispel
        {
            get { return _Dispel; }
            set { _Dispel = value; }
        }

        /// <summary>
        /// DamageMultiplier and AvoidDamageReduction are fixed four-byte floats. The class neither
        /// clamps AvoidDamageReduction nor relates it to DamageMultiplier.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"DamageMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float DamageMultiplier
        {
            get { return _DamageMultiplier; }
            set { _DamageMultiplier = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"AvoidDamageReduction", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float AvoidDamageReduction
        {
            get { return _AvoidDamageReduction; }
            set { _AvoidDamageReduction = value; }
        }

        /// <summary>
        /// DebuffString is kept as raw text, and it is not parsed into separate parts in this
        /// class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"DebuffString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DebuffString
        {
            get { return _DebuffString; }
            set { _DebuffString = value; }
        }

        /// <summary>
        /// The millisecond timings under tags 10, 12, 13 and 18 are varints, so 1500 takes two
        /// bytes and 20000 takes three.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"ChargeTimeInMiliSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChargeTimeInMiliSeconds
        {
            get { return _ChargeTimeInMiliSeconds; }
            set { _ChargeTimeInMiliSeconds = value; }
        }

        /// <summary>
        /// AvoidDifficulty is an int with no range applied here, so the class keeps any value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"AvoidDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AvoidDifficulty
        {
            get { return _AvoidDifficulty; }
            set { _AvoidDifficulty = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"ContinuousTimeInMilliSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ContinuousTimeInMilliSecond
        {
            get { return _ContinuousTimeInMilliSecond; }
            set { _ContinuousTimeInMilliSecond = value; }
        }

        /// <summary>
        /// ContinuousTimeInMilliSecond and DamageIntervalInMilliSecond are separate ints. The class
        /// does not require the interval to be positive or smaller than the duration.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"DamageIntervalInMilliSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIntervalInMilliSecond
        {
            get { return _DamageIntervalInMilliSecond; }
            set { _DamageIntervalInMilliSecond = value; }
        }

        /// <summary>
        /// BreakPointNum and FloatingShieldNum are counts paired by name with BreakDifficulty and
        /// FloatingShieldDifficulty. Each pair is stored as two independent ints, so a count of 0
        /// with a nonzero difficulty is accepted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"BreakPointNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BreakPointNum
        {
            get { return _BreakPointNum; }
            set { _BreakPointNum = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"BreakDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BreakDifficulty
        {
            get { return _BreakDifficulty; }
            set { _BreakDifficulty = value; }
        }

        /// <summary>
        /// CoolDownTimeFirstRound and CooldownTime are separate fixed four-byte floats, so the two
        /// can differ. Tag 16 needs a two-byte key, 0x85 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"CoolDownTimeFirstRound", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float CoolDownTimeFirstRound
        {
            get { return _CoolDownTimeFirstRound; }
            set { _CoolDownTimeFirstRound = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"CooldownTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float CooldownTime
        {
            get { return _CooldownTime; }
            set { _CooldownTime = value; }
        }

        /// <summary>
        /// Only the tag number 18, not the Name text, decides where this value sits in the binary
        /// encoding. Renaming the property keeps old data readable, but renumbering the tag does
        /// not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"weakPointTimeInMilliSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weakPointTimeInMilliSecond
        {
            get { return _weakPointTimeInMilliSecond; }
            set { _weakPointTimeInMilliSecond = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"FloatingShieldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FloatingShieldNum
        {
            get { return _FloatingShieldNum; }
            set { _FloatingShieldNum = value; }
        }

        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"FloatingShieldDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FloatingShieldDifficulty
        {
            get { return _FloatingShieldDifficulty; }
            set { _FloatingShieldDifficulty = value; }
        }

        /// <summary>
        /// Hands the field by ref to protobuf-net, which creates the store only when
        /// createIfMissing is true and the field is still null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
