/*
 * Plain data records, each mapped to a Protocol Buffers message through protobuf-net attributes;
 * none of them holds logic beyond storing values. Every class pairs private backing fields with
 * public properties, and each property carries a field number and a wire format that protobuf-net
 * reads and writes by. Every class also implements IExtensible and keeps one extension object,
 * which holds any fields found in the data that the class does not declare. The types share no
 * state, and no call order is needed beyond the serializer filling properties after it builds an
 * instance.
 */
using System;
using ProtoBuf;
namespace m
{
    /// <summary>
    /// ProtoContract Name sets the message name used when protobuf-net builds a schema. Data is
    /// matched only by field numbers, so renaming the C# class or properties does not break stored
    /// bytes, but renumbering a member does.
    /// </summary>
    [ProtoContract(Name = @"NMonsterConfig")]
    [global::System.Serializable]
    public class NMonsterConfig : IExtensible
    {
        /// <summary>
        /// Backing field for the property below. The setter stores any int without range checks, so
        /// zero or negative values reach callers unchanged.
        /// </summary>
        private int _NewbieMonsterLevel;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it holds the default 0.
        /// TwosComplement writes a plain varint: for example 5 takes one byte, but a negative value
        /// such as -1 takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"NewbieMonsterLevel", DataFormat = DataFormat.TwosComplement)]
        public int NewbieMonsterLevel
        {
            get { return _NewbieMonsterLevel; }
            set { _NewbieMonsterLevel = value; }
        }
        private int _NewbieDamageAttack;
        [ProtoMember(2, IsRequired = true, Name = @"NewbieDamageAttack", DataFormat = DataFormat.TwosComplement)]
        public int NewbieDamageAttack
        {
            get { return _NewbieDamageAttack; }
            set { _NewbieDamageAttack = value; }
        }
        private int _NewbieHP;
        [ProtoMember(3, IsRequired = true, Name = @"NewbieHP", DataFormat = DataFormat.TwosComplement)]
        public int NewbieHP
        {
            get { return _NewbieHP; }
            set { _NewbieHP = value; }
        }
        private int _NewbieCriticalLevel;
        [ProtoMember(4, IsRequired = true, Name = @"NewbieCriticalLevel", DataFormat = DataFormat.TwosComplement)]
        public int NewbieCriticalLevel
        {
            get { return _NewbieCriticalLevel; }
            set { _NewbieCriticalLevel = value; }
        }
        private int _NewbieParryLevel;
        [ProtoMember(5, IsRequired = true, Name = @"NewbieParryLevel", DataFormat = DataFormat.TwosComplement)]
        public int NewbieParryLevel
        {
            get { return _NewbieParryLevel; }
            set { _NewbieParryLevel = value; }
        }
        /// <summary>
        /// NeedExp appears in both NMonsterConfig and NPlayerConfig under field number 6. The two
        /// are separate message types, so the values never mix.
        /// </summary>
        private int _NeedExp;
        [ProtoMember(6, IsRequired = true, Name = @"NeedExp", DataFormat = DataFormat.TwosComplement)]
        public int NeedExp
        {
            get { return _NeedExp; }
            set { _NeedExp = value; }
        }
        /// <summary>
        /// Starts as null and is filled only when protobuf-net asks with createIfMissing set to
        /// true. It keeps unknown fields so that a read-then-write round trip does not drop them.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so this method is reachable only through an
        /// IExtensible reference and not from the class's public members. The backing field is
        /// passed by ref so the Extensible helper can assign a newly created extension object into
        /// it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout as NMonsterConfig: six required int fields numbered 1 to 6, all written as
    /// varints.
    /// </summary>
    [ProtoContract(Name = @"NPlayerConfig")]
    [global::System.Serializable]
    public class NPlayerConfig : IExtensible
    {
        private int _NewbiePlayerLevel;
        [ProtoMember(1, IsRequired = true, Name = @"NewbiePlayerLevel", DataFormat = DataFormat.TwosComplement)]
        public int NewbiePlayerLevel
        {
            get { return _NewbiePlayerLevel; }
            set { _NewbiePlayerLevel = value; }
        }
        private int _NewbiePlayerHP;
        [ProtoMember(2, IsRequired = true, Name = @"NewbiePlayerHP", DataFormat = DataFormat.TwosComplement)]
        public int NewbiePlayerHP
        {
            get { return _NewbiePlayerHP; }
            set { _NewbiePlayerHP = value; }
        }
        private int _NewbiePlayerDamageAttack;
        [ProtoMember(3, IsRequired = true, Name = @"NewbiePlayerDamageAttack", DataFormat = DataFormat.TwosComplement)]
        public int NewbiePlayerDamageAttack
        {
            get { return _NewbiePlayerDamageAttack; }
            set { _NewbiePlayerDamageAttack = value; }
        }
        /// <summary>
        /// Stored as an int even though the name says rate, so any fractional meaning has to come
        /// from how the value is read. Nothing in this class scales or clamps it.
        /// </summary>
        private int _NewbiePlayerCriticalRate;
        [ProtoMember(4, IsRequired = true, Name = @"NewbiePlayerCriticalRate", DataFormat = DataFormat.TwosComplement)]
        public int NewbiePlayerCriticalRate
        {
            get { return _NewbiePlayerCriticalRate; }
            set { _NewbiePlayerCriticalRate = value; }
        }
        private int _NewbiePlayerParryRate;
        [ProtoMember(5, IsRequired = true, Name = @"NewbiePlayerParryRate", DataFormat = DataFormat.TwosComplement)]
        public int NewbiePlayerParryRate
        {
            get { return _NewbiePlayerParryRate; }
            set { _NewbiePlayerParryRate = value; }
        }
        private int _NeedExp;
        [ProtoMember(6, IsRequired = true, Name = @"NeedExp", DataFormat = DataFormat.TwosComplement)]
        public int NeedExp
        {
            get { return _NeedExp; }
            set { _NeedExp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds only strings. Each one is written as a length-prefixed UTF-8 value under field numbers
    /// 1 to 4.
    /// </summary>
    [ProtoContract(Name = @"NameConfig")]
    [global::System.Serializable]
    public class NameConfig : IExtensible
    {
        /// <summary>
        /// DataFormat.Default for a string means length-delimited UTF-8 bytes. An empty string is
        /// still written because the field is marked required.
        /// </summary>
        private string _Title;
        [ProtoMember(1, IsRequired = true, Name = @"Title", DataFormat = DataFormat.Default)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _MaleName;
        [ProtoMember(2, IsRequired = true, Name = @"MaleName", DataFormat = DataFormat.Default)]
        public string MaleName
        {
            get { return _MaleName; }
            set { _MaleName = value; }
        }
        private string _FemaleName;
        [ProtoMember(3, IsRequired = true, Name = @"FemaleName", DataFormat = DataFormat.Default)]
        public string FemaleName
        {
            get { return _FemaleName; }
            set { _FemaleName = value; }
        }
        private string _FirstName;
        [ProtoMember(4, IsRequired = true, Name = @"FirstName", DataFormat = DataFormat.Default)]
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mixes int, string and float members, with field numbers 1 to 7 in declaration order.
    /// </summary>
    [ProtoContract(Name = @"PeakASkillConfig")]
    [global::System.Serializable]
    public class PeakASkillConfig : IExtensible
    {
        private int _ID;
        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _SkillName;
        [ProtoMember(2, IsRequired = true, Name = @"SkillName", DataFormat = DataFormat.Default)]
        public string SkillName
        {
            get { return _SkillName; }
            set { _SkillName = value; }
        }
        private int _ParticleID;
        [ProtoMember(3, IsRequired = true, Name = @"ParticleID", DataFormat = DataFormat.TwosComplement)]
        public int ParticleID
        {
            get { return _ParticleID; }
            set { _ParticleID = value; }
        }
        private int _Rank;
        [ProtoMember(4, IsRequired = true, Name = @"Rank", DataFormat = DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }
        private string _SkillDescription;
        [ProtoMember(5, IsRequired = true, Name = @"SkillDescription", DataFormat = DataFormat.Default)]
        public string SkillDescription
        {
            get { return _SkillDescription; }
            set { _SkillDescription = value; }
        }
        /// <summary>
        /// Plain int with no bounds checked here. Whatever scale the data uses is passed through as
        /// is.
        /// </summary>
        private int _UseProbability;
        [ProtoMember(6, IsRequired = true, Name = @"UseProbability", DataFormat = DataFormat.TwosComplement)]
        public int UseProbability
        {
            get { return _UseProbability; }
            set { _UseProbability = value; }
        }
        /// <summary>
        /// FixedSize writes the float as a 4-byte fixed32 value, which is the only encoding
        /// protobuf defines for float. A value of 1.5 therefore always takes four bytes, however
        /// small it is.
        /// </summary>
        private float _SacrificeMultiplier;
        [ProtoMember(7, IsRequired = true, Name = @"SacrificeMultiplier", DataFormat = DataFormat.FixedSize)]
        public float SacrificeMultiplier
        {
            get { return _SacrificeMultiplier; }
            set { _SacrificeMultiplier = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three members. RelatedPeakMonsterGroupID is only an int, and this class enforces no link
    /// between it and any other record.
    /// </summary>
    [ProtoContract(Name = @"PeakBossConfig")]
    [global::System.Serializable]
    public class PeakBossConfig : IExtensible
    {
        /// <summary>
        /// Required varint at field number 1. The default of 0 is written too, so a reader always
        /// finds this field.
        /// </summary>
        private int _RankID;
        [ProtoMember(1, IsRequired = true, Name = @"RankID", DataFormat = DataFormat.TwosComplement)]
        public int RankID
        {
            get { return _RankID; }
            set { _RankID = value; }
        }
        private double _CommendBTPR;
        [ProtoMember(2, IsRequired = true, Name = @"CommendBTPR", DataFormat = DataFormat.TwosComplement)]
        public double CommendBTPR
        {
            get { return _CommendBTPR; }
            set { _CommendBTPR = value; }
        }
        private int _RelatedPeakMonsterGroupID;
        [ProtoMember(3, IsRequired = true, Name = @"RelatedPeakMonsterGroupID", DataFormat = DataFormat.TwosComplement)]
        public int RelatedPeakMonsterGroupID
        {
            get { return _RelatedPeakMonsterGroupID; }
            set { _RelatedPeakMonsterGroupID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The largest record among the buff and monster types, with eleven members numbered 1 to 11.
    /// Three of them are int particle IDs that this class does not validate.
    /// </summary>
    [ProtoContract(Name = @"PeakBuffConfig")]
    [global::System.Serializable]
    public class PeakBuffConfig : IExtensible
    {
        private int _BuffID;
        [ProtoMember(1, IsRequired = true, Name = @"BuffID", DataFormat = DataFormat.TwosComplement)]
        public int BuffID
        {
            get { return _BuffID; }
            set { _BuffID = value; }
        }
        private string _BuffIcon;
        [ProtoMember(2, IsRequired = true, Name = @"BuffIcon", DataFormat = DataFormat.Default)]
        public string BuffIcon
        {
            get { return _BuffIcon; }
            set { _BuffIcon = value; }
        }
        private int _StaySkillParticleID;
        [ProtoMember(3, IsRequired = true, Name = @"StaySkillParticleID", DataFormat = DataFormat.TwosComplement)]
        public int StaySkillParticleID
        {
            get { return _StaySkillParticleID; }
            set { _StaySkillParticleID = value; }
        }
        private int _AddOnSkillParticleID;
        [ProtoMember(4, IsRequired = true, Name = @"AddOnSkillParticleID", DataFormat = DataFormat.TwosComplement)]
        public int AddOnSkillParticleID
        {
            get { return _AddOnSkillParticleID; }
            set { _AddOnSkillParticleID = value; }
        }
        private int _EffectSkillParticleID;
        [ProtoMember(5, IsRequired = true, Name = @"EffectSkillParticleID", DataFormat = DataFormat.TwosComplement)]
        public int EffectSkillParticleID
        {
            get { return _EffectSkillParticleID; }
            set { _EffectSkillParticleID = value; }
        }
        private string _BuffName;
        [ProtoMember(6, IsRequired = true, Name = @"BuffName", DataFormat = DataFormat.Default)]
        public string BuffName
        {
            get { return _BuffName; }
            set { _BuffName = value; }
        }
        private string _BuffDescription;
        [ProtoMember(7, IsRequired = true, Name = @"BuffDescription", DataFormat = DataFormat.Default)]
        public string BuffDescription
        {
            get { return _BuffDescription; }
            set { _BuffDescription = value; }
        }
        private int _Type;
        [ProtoMember(8, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Declared as a string here, while PeakPSkillConfig declares its own AttributeType as an
        /// int. The two properties belong to different messages and are not converted into each
        /// other.
        /// </summary>
        private string _AttributeType;
        [ProtoMember(9, IsRequired = true, Name = @"AttributeType", DataFormat = DataFormat.Default)]
        public string AttributeType
        {
            get { return _AttributeType; }
            set { _AttributeType = value; }
        }
        /// <summary>
        /// Plain int. No cap or minimum is applied when it is set or read.
        /// </summary>
        private int _MaxStackTimes;
        [ProtoMember(10, IsRequired = true, Name = @"MaxStackTimes", DataFormat = DataFormat.TwosComplement)]
        public int MaxStackTimes
        {
            get { return _MaxStackTimes; }
            set { _MaxStackTimes = value; }
        }
        /// <summary>
        /// A bool with DataFormat.Default is written as a varint of 0 or 1. Because it is required,
        /// false is still written.
        /// </summary>
        private bool _ImmuneToDebuff;
        [ProtoMember(11, IsRequired = true, Name = @"ImmuneToDebuff", DataFormat = DataFormat.Default)]
        public bool ImmuneToDebuff
        {
            get { return _ImmuneToDebuff; }
            set { _ImmuneToDebuff = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Describes one entry by ID, name, two string references and a float scale. The strings are
    /// stored exactly as they arrive from the data.
    /// </summary>
    [ProtoContract(Name = @"PeakMonsterConfig")]
    [global::System.Serializable]
    public class PeakMonsterConfig : IExtensible
    {
        private int _ID;
        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _Name;
        [ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Portrait;
        [ProtoMember(3, IsRequired = true, Name = @"Portrait", DataFormat = DataFormat.Default)]
        public string Portrait
        {
            get { return _Portrait; }
            set { _Portrait = value; }
        }
        private string _Prefab;
        [ProtoMember(4, IsRequired = true, Name = @"Prefab", DataFormat = DataFormat.Default)]
        public string Prefab
        {
            get { return _Prefab; }
            set { _Prefab = value; }
        }
        /// <summary>
        /// Written as a 4-byte fixed32. A scale of 0 is stored and read back unchanged, because
        /// nothing here guards it.
        /// </summary>
        private float _Scale;
        [ProtoMember(5, IsRequired = true, Name = @"Scale", DataFormat = DataFormat.FixedSize)]
        public float Scale
        {
            get { return _Scale; }
            set { _Scale = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Two-field record pairing an int ID with an icon string.
    /// </summary>
    [ProtoContract(Name = @"PeakMonsterGroupConfig")]
    [global::System.Serializable]
    public class PeakMonsterGroupConfig : IExtensible
    {
        private int _ID;
        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _Icon;
        [ProtoMember(2, IsRequired = true, Name = @"Icon", DataFormat = DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Eleven members. Field 6 keeps the lowercase name description in both the property and the
    /// schema Name, and field 7 holds a second string beside it.
    /// </summary>
    [ProtoContract(Name = @"PeakPSkillConfig")]
    [global::System.Serializable]
    public class PeakPSkillConfig : IExtensible
    {
        private int _ID;
        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Level and UnlockNeedRank are independent ints. This class enforces no ordering between
        /// them, and no ordering against any rank record.
        /// </summary>
        private int _Level;
        [ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _UnlockNeedRank;
        [ProtoMember(3, IsRequired = true, Name = @"UnlockNeedRank", DataFormat = DataFormat.TwosComplement)]
        public int UnlockNeedRank
        {
            get { return _UnlockNeedRank; }
            set { _UnlockNeedRank = value; }
        }
        private string _Name;
        [ProtoMember(4, IsRequired = true, Name = @"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _SkillIcon;
        [ProtoMember(5, IsRequired = true, Name = @"SkillIcon", DataFormat = DataFormat.Default)]
        public string SkillIcon
        {
            get { return _SkillIcon; }
            set { _SkillIcon = value; }
        }
        private string _description;
        [ProtoMember(6, IsRequired = true, Name = @"description", DataFormat = DataFormat.Default)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// Stored as a separate string from description at field 6. Nothing here derives one from
        /// the other, so the two can differ.
        /// </summary>
        private string _DescriptionWithOutBBCode;
        [ProtoMember(7, IsRequired = true, Name = @"DescriptionWithOutBBCode", DataFormat = DataFormat.Default)]
        public string DescriptionWithOutBBCode
        {
            get { return _DescriptionWithOutBBCode; }
            set { _DescriptionWithOutBBCode = value; }
        }
        private int _AttributeType;
        [ProtoMember(8, IsRequired = true, Name = @"AttributeType", DataFormat = DataFormat.TwosComplement)]
        public int AttributeType
        {
            get { return _AttributeType; }
            set { _AttributeType = value; }
        }
        /// <summary>
        /// Plain int paired by position with AttributeType at field 8. The class does not check
        /// that the pair is consistent.
        /// </summary>
        private int _AttributeValue;
        [ProtoMember(9, IsRequired = true, Name = @"AttributeValue", DataFormat = DataFormat.TwosComplement)]
        public int AttributeValue
        {
            get { return _AttributeValue; }
            set { _AttributeValue = value; }
        }
        /// <summary>
        /// NormalAttackChange and ActiveSkillChange are raw ints at fields 10 and 11, stored
        /// without scaling.
        /// </summary>
        private int _NormalAttackChange;
        [ProtoMember(10, IsRequired = true, Name = @"NormalAttackChange", DataFormat = DataFormat.TwosComplement)]
        public int NormalAttackChange
        {
            get { return _NormalAttackChange; }
            set { _NormalAttackChange = value; }
        }
        private int _ActiveSkillChange;
        [ProtoMember(11, IsRequired = true, Name = @"ActiveSkillChange", DataFormat = DataFormat.TwosComplement)]
        public int ActiveSkillChange
        {
            get { return _ActiveSkillChange; }
            set { _ActiveSkillChange = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no data members, so the serializer keeps every field found for this message only in
    /// the extension object below.
    /// </summary>
    [ProtoContract(Name = @"PeakRankConfig")]
    [global::System.Serializable]
    public class PeakRankConfig : IExtensible
    {
        /// <summary>
        /// The only state this class holds. Any fields present in the data are reachable only
        /// through the IExtensible extension API.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same memberless shape as PeakRankConfig. Its data survives a round trip only through the
    /// extension object.
    /// </summary>
    [ProtoContract(Name = @"PeakRobotConfig")]
    [global::System.Serializable]
    public class PeakRobotConfig : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Memberless message. Any fields read into it are kept in the extension object and written
    /// back unchanged.
    /// </summary>
    [ProtoContract(Name = @"PeakShopConfig")]
    [global::System.Serializable]
    public class PeakShopConfig : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Memberless message with the same behavior as the other empty records in this file.
    /// </summary>
    [ProtoContract(Name = @"PeakTargetRewardConfig")]
    [global::System.Serializable]
    public class PeakTargetRewardConfig : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Memberless message. An instance read from data exposes no typed values, only the extension
    /// object.
    /// </summary>
    [ProtoContract(Name = @"PlaneConfig")]
    [global::System.Serializable]
    public class PlaneConfig : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Memberless message. Like the others, it keeps whatever it reads only in the extension
    /// object.
    /// </summary>
    [ProtoContract(Name = @"PlateConfig")]
    [global::System.Serializable]
    public class PlateConfig : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Twelve members mixing int, string and float fields. The four multiplier fields and the two
    /// parry fields are fixed32 floats, and PrefixExtraCriticalDamage is the only numeric member
    /// written as a varint int.
    /// </summary>
    [ProtoContract(Name = @"ProfixConfig")]
    [global::System.Serializable]
    public class ProfixConfig : IExtensible
    {
        private int _ID;
        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _PrefixRarity;
        [ProtoMember(2, IsRequired = true, Name = @"PrefixRarity", DataFormat = DataFormat.TwosComplement)]
        public int PrefixRarity
        {
            get { return _PrefixRarity; }
            set { _PrefixRarity = value; }
        }
        private string _Name;
        [ProtoMember(3, IsRequired = true, Name = @"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _AlternativePrefab;
        [ProtoMember(4, IsRequired = true, Name = @"AlternativePrefab", DataFormat = DataFormat.Default)]
        public string AlternativePrefab
        {
            get { return _AlternativePrefab; }
            set { _AlternativePrefab = value; }
        }
        /// <summary>
        /// A multiplier field stored as read from the data. A value of 0 or a negative value is
        /// accepted, since no check is made here.
        /// </summary>
        private float _PrefixHPMultiplier;
        [ProtoMember(5, IsRequired = true, Name = @"PrefixHPMultiplier", DataFormat = DataFormat.FixedSize)]
        public float PrefixHPMultiplier
        {
            get { return _PrefixHPMultiplier; }
            set { _PrefixHPMultiplier = value; }
        }
        private float _PrefixDamageAttackMultiplier;
        [ProtoMember(6, IsRequired = true, Name = @"PrefixDamageAttackMultiplier", DataFormat = DataFormat.FixedSize)]
        public float PrefixDamageAttackMultiplier
        {
            get { return _PrefixDamageAttackMultiplier; }
            set { _PrefixDamageAttackMultiplier = value; }
        }
        private float _PrefixSpeedMultiplier;
        [ProtoMember(7, IsRequired = true, Name = @"PrefixSpeedMultiplier", DataFormat = DataFormat.FixedSize)]
        public float PrefixSpeedMultiplier
        {
            get { return _PrefixSpeedMultiplier; }
            set { _PrefixSpeedMultiplier = value; }
        }
        private float _PrefixCriticalRateMultiplier;
        [ProtoMember(8, IsRequired = true, Name = @"PrefixCriticalRateMultiplier", DataFormat = DataFormat.FixedSize)]
        public float PrefixCriticalRateMultiplier
        {
            get { return _PrefixCriticalRateMultiplier; }
            set { _PrefixCriticalRateMultiplier = value; }
        }
        /// <summary>
        /// Unlike the float fields around it, this one is an int written as a varint. A fractional
        /// value cannot be held here.
        /// </summary>
        private int _PrefixExtraCriticalDamage;
        [ProtoMember(9, IsRequired = true, Name = @"PrefixExtraCriticalDamage", DataFormat = DataFormat.TwosComplement)]
        public int PrefixExtraCriticalDamage
        {
            get { return _PrefixExtraCriticalDamage; }
            set { _PrefixExtraCriticalDamage = value; }
        }
        private float _PrefixParryRate;
        [ProtoMember(10, IsRequired = true, Name = @"PrefixParryRate", DataFormat = DataFormat.FixedSize)]
        public float PrefixParryRate
        {
            get { return _PrefixParryRate; }
            set { _PrefixParryRate = value; }
        }
        private float _PrefixParryDamage;
        [ProtoMember(11, IsRequired = true, Name = @"PrefixParryDamage", DataFormat = DataFormat.FixedSize)]
        public float PrefixParryDamage
        {
            get { return _PrefixParryDamage; }
            set { _PrefixParryDamage = value; }
        }
        /// <summary>
        /// Despite the ID in its name, this is a string, written length-prefixed. It is not parsed
        /// into a number by this class.
        /// </summary>
        private string _ExtraSkillID;
        [ProtoMember(12, IsRequired = true, Name = @"ExtraSkillID", DataFormat = DataFormat.Default)]
        public string ExtraSkillID
        {
            get { return _ExtraSkillID; }
            set { _ExtraSkillID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Four fields: an int ID, two strings and an int cost, numbered 1 to 4.
    /// </summary>
    [ProtoContract(Name = @"PuzzleConfig")]
    [global::System.Serializable]
    public class PuzzleConfig : IExtensible
    {
        private int _PuzzleID;
        [ProtoMember(1, IsRequired = true, Name = @"PuzzleID", DataFormat = DataFormat.TwosComplement)]
        public int PuzzleID
        {
            get { return _PuzzleID; }
            set { _PuzzleID = value; }
        }
        private string _Icon;
        [ProtoMember(2, IsRequired = true, Name = @"Icon", DataFormat = DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        private string _Description;
        [ProtoMember(3, IsRequired = true, Name = @"Description", DataFormat = DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// Required varint, so a cost of 0 is still written. A negative cost would take ten bytes
        /// under TwosComplement.
        /// </summary>
        private int _BaseMovementCost;
        [ProtoMember(4, IsRequired = true, Name = @"BaseMovementCost", DataFormat = DataFormat.TwosComplement)]
        public int BaseMovementCost
        {
            get { return _BaseMovementCost; }
            set { _BaseMovementCost = value; }
        }
        /// <summary>
        /// Same unknown-field store as in every other class here. It stays null until protobuf-net
        /// first needs it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
