/*
 * Defines protobuf-net message contracts for arena battle records and for shop refresh and
 * purchase requests and responses; they store values and do nothing else.
 * ArenaBattleInfoDetailProto is the root of a round record. It nests formations, per-second damage
 * entries and skill details, and each skill detail nests its own per-target damage entries. Every
 * class implements IExtensible, so fields with unknown tag numbers are kept in a lazily created
 * extension store and are written back when the object is serialized again. Members that carry a
 * DefaultValue are left off the wire when they equal that value, while members marked IsRequired
 * are always written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    /// <summary>
    /// Root record of one arena round. It owns two formation lists, six skill-detail lists, six
    /// dead-retinue id lists and the secondDamage timeline. It also holds paired numeric and string
    /// totals for hp and master damage. On the wire only the ProtoMember tag numbers matter, not
    /// the order of declaration, so tags 1 to 24 must stay as they are to match whatever schema the
    /// peer uses.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArenaBattleInfoDetailProto")]
    public class ArenaBattleInfoDetailProto : IExtensible
    {
        private int _round;
        private double _myHp;
        private double _enemyHp;
        private double _myMasterDamage;
        private double _enemyMasterDamage;
        /// <summary>
        /// Store for fields whose tags this class does not declare. It stays null until
        /// protobuf-net requests it with createIfMissing true, so a message without unknown fields
        /// carries no extra object.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Repeated members are readonly and built up front, so their getters never return null.
        /// protobuf-net adds decoded items to these same instances rather than replacing them,
        /// which means deserializing into an object that already has items appends to them.
        /// </summary>
        private readonly List<RetinueFormationProto> _myFormation = new List<RetinueFormationProto>();
        private readonly List<RetinueFormationProto> _enemyFormation = new List<RetinueFormationProto>();
        private readonly List<ArenaBattleSkillDetailProto> _myActiveSkill = new List<ArenaBattleSkillDetailProto>();
        private readonly List<ArenaBattleSkillDetailProto> _enemyActiveSkill = new List<ArenaBattleSkillDetailProto>();
        /// <summary>
        /// These int lists use TwosComplement without IsPacked, so each element is written as its
        /// own tagged varint. A negative id costs ten bytes under that encoding.
        /// </summary>
        private readonly List<int> _myFirstDeadRetinue = new List<int>();
        private readonly List<int> _enemyFirstDeadRetinue = new List<int>();
        private readonly List<ArenaBattleSkillDetailProto> _myBuffSkill = new List<ArenaBattleSkillDetailProto>();
        private readonly List<ArenaBattleSkillDetailProto> _enemyBuffSkill = new List<ArenaBattleSkillDetailProto>();
        private readonly List<ArenaRetinueSecondDamangeProto> _secondDamage = new List<ArenaRetinueSecondDamangeProto>();
        private readonly List<int> _mySecondDeadRetinue = new List<int>();
        private readonly List<int> _enemySecondDeadRetinue = new List<int>();
        private readonly List<ArenaBattleSkillDetailProto> _myDeadSkill = new List<ArenaBattleSkillDetailProto>();
        private readonly List<ArenaBattleSkillDetailProto> _enemyDeadSkill = new List<ArenaBattleSkillDetailProto>();
        private readonly List<int> _myThirdDeadRetinue = new List<int>();
        private readonly List<int> _enemyThirdDeadRetinue = new List<int>();
        /// <summary>
        /// The string fields start as "" to match their DefaultValue(""), so a freshly built
        /// message writes none of them until a non-empty value is assigned.
        /// </summary>
        private string _myHpBig = "";
        private string _enemyHpBig = "";
        private string _myMasterDamageBig = "";
        private string _enemyMasterDamageBig = "";

        public ArenaBattleInfoDetailProto()
        {
        }

        /// <summary>
        /// Explicit interface implementation keeps this method off the public surface.
        /// Extensible.GetExtensionObject creates the store through the ref only when
        /// createIfMissing is true; otherwise it returns the current field, which may still be
        /// null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required, so round is serialized even when it is 0. The optional doubles below behave
        /// differently: they vanish from the wire at 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }

        /// <summary>
        /// Optional with default 0, so a myHp of exactly 0 is not written. A reader then gets 0
        /// either way and cannot tell "sent as zero" from "absent".
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"myHp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double myHp
        {
            get { return _myHp; }
            set { _myHp = value; }
        }

        /// <summary>
        /// Get-only: callers fill the list with Add or AddRange and cannot swap it for another
        /// instance.
        /// </summary>
        [ProtoMember(3, Name = @"myFormation", DataFormat = DataFormat.Default)]
        public List<RetinueFormationProto> myFormation
        {
            get { return _myFormation; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"enemyHp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double enemyHp
        {
            get { return _enemyHp; }
            set { _enemyHp = value; }
        }

        [ProtoMember(5, Name = @"enemyFormation", DataFormat = DataFormat.Default)]
        public List<RetinueFormationProto> enemyFormation
        {
            get { return _enemyFormation; }
        }

        [ProtoMember(6, Name = @"myActiveSkill", DataFormat = DataFormat.Default)]
        public List<ArenaBattleSkillDetailProto> myActiveSkill
        {
            get { return _myActiveSkill; }
        }

        [ProtoMember(7, Name = @"enemyActiveSkill", DataFormat = DataFormat.Default)]
        public List<ArenaBattleSkillDetailProto> enemyActiveSkill
        {
            get { return _enemyActiveSkill; }
        }

        /// <summary>
        /// The first, second and third dead-retinue lists use tag pairs 8/9, 13/14 and 19/20. They
        /// are interleaved with other members by tag, so new members must pick unused numbers
        /// rather than the next one in source order.
        /// </summary>
        [ProtoMember(8, Name = @"myFirstDeadRetinue", DataFormat = DataFormat.TwosComplement)]
        public List<int> myFirstDeadRetinue
        {
            get { return _myFirstDeadRetinue; }
        }

        [ProtoMember(9, Name = @"enemyFirstDeadRetinue", DataFormat = DataFormat.TwosComplement)]
        public List<int> enemyFirstDeadRetinue
        {
            get { return _enemyFirstDeadRetinue; }
        }

        [ProtoMember(10, Name = @"myBuffSkill", DataFormat = DataFormat.Default)]
        public List<ArenaBattleSkillDetailProto> myBuffSkill
        {
            get { return _myBuffSkill; }
        }

        [ProtoMember(11, Name = @"enemyBuffSkill", DataFormat = DataFormat.Default)]
        public List<ArenaBattleSkillDetailProto> enemyBuffSkill
        {
            get { return _enemyBuffSkill; }
        }

        /// <summary>
        /// Ordered timeline entries of type ArenaRetinueSecondDamangeProto. Repeated sub-messages
        /// keep their list order through serialization.
        /// </summary>
        [ProtoMember(12, Name = @"secondDamage", DataFormat = DataFormat.Default)]
        public List<ArenaRetinueSecondDamangeProto> secondDamage
        {
            get { return _secondDamage; }
        }

        [ProtoMember(13, Name = @"mySecondDeadRetinue", DataFormat = DataFormat.TwosComplement)]
        public List<int> mySecondDeadRetinue
        {
            get { return _mySecondDeadRetinue; }
        }

        [ProtoMember(14, Name = @"enemySecondDeadRetinue", DataFormat = DataFormat.TwosComplement)]
        public List<int> enemySecondDeadRetinue
        {
            get { return _enemySecondDeadRetinue; }
        }

        /// <summary>
        /// Declared after several lists but tagged 15. The tag, not the position in the class,
        /// decides where protobuf-net reads and writes it.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"myMasterDamage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double myMasterDamage
        {
            get { return _myMasterDamage; }
            set { _myMasterDamage = value; }
        }

        [ProtoMember(16, IsRequired = false, Name = @"enemyMasterDamage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double enemyMasterDamage
        {
            get { return _enemyMasterDamage; }
            set { _enemyMasterDamage = value; }
        }

        [ProtoMember(17, Name = @"myDeadSkill", DataFormat = DataFormat.Default)]
        public List<ArenaBattleSkillDetailProto> myDeadSkill
        {
            get { return _myDeadSkill; }
        }

        [ProtoMember(18, Name = @"enemyDeadSkill", DataFormat = DataFormat.Default)]
        public List<ArenaBattleSkillDetailProto> enemyDeadSkill
        {
            get { return _enemyDeadSkill; }
        }

        [ProtoMember(19, Name = @"myThirdDeadRetinue", DataFormat = DataFormat.TwosComplement)]
        public List<int> myThirdDeadRetinue
        {
            get { return _myThirdDeadRetinue; }
        }

        [ProtoMember(20, Name = @"enemyThirdDeadRetinue", DataFormat = DataFormat.TwosComplement)]
        public List<int> enemyThirdDeadRetinue
        {
            get { return _enemyThirdDeadRetinue; }
        }

        /// <summary>
        /// Each string shares a name stem with a double (myHp tag 2 and myHpBig tag 21,
        /// myMasterDamage 15 and myMasterDamageBig 23). The two are independent members, and
        /// nothing here keeps them consistent, so a sender may set either or both.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"myHpBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string myHpBig
        {
            get { return _myHpBig; }
            set { _myHpBig = value; }
        }

        [ProtoMember(22, IsRequired = false, Name = @"enemyHpBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string enemyHpBig
        {
            get { return _enemyHpBig; }
            set { _enemyHpBig = value; }
        }

        [ProtoMember(23, IsRequired = false, Name = @"myMasterDamageBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string myMasterDamageBig
        {
            get { return _myMasterDamageBig; }
            set { _myMasterDamageBig = value; }
        }

        [ProtoMember(24, IsRequired = false, Name = @"enemyMasterDamageBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string enemyMasterDamageBig
        {
            get { return _enemyMasterDamageBig; }
            set { _enemyMasterDamageBig = value; }
        }
    }

    /// <summary>
    /// One entry of the secondDamage list. Every member is optional with a default, so an entry
    /// left entirely at its defaults serializes to an empty body inside its length-prefixed list
    /// item.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArenaRetinueSecondDamangeProto")]
    public class ArenaRetinueSecondDamangeProto : IExtensible
    {
        private int _formationId;
        private double _second;
        private double _myRetinueDamage;
        private double _enemyRetinueDamage;
        private double _myRetinueHp;
        private double _enemyRetinueHp;
        private IExtension extensionObject;

        private string _myRetinueDamageBig = "";
        private string _enemyRetinueDamageBig = "";
        private string _myRetinueHpBig = "";
        private string _enemyRetinueHpBig = "";

        public ArenaRetinueSecondDamangeProto()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Optional here with default 0, unlike the required formationId of RetinueBattleInfoProto.
        /// A formationId of 0 in this entry is therefore not transmitted.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"formationId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }

        /// <summary>
        /// A double, so fractional values are carried. Like the other doubles, it is omitted when
        /// exactly 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"second", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double second
        {
            get { return _second; }
            set { _second = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"myRetinueDamage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double myRetinueDamage
        {
            get { return _myRetinueDamage; }
            set { _myRetinueDamage = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"enemyRetinueDamage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double enemyRetinueDamage
        {
            get { return _enemyRetinueDamage; }
            set { _enemyRetinueDamage = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"myRetinueHp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double myRetinueHp
        {
            get { return _myRetinueHp; }
            set { _myRetinueHp = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"enemyRetinueHp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double enemyRetinueHp
        {
            get { return _enemyRetinueHp; }
            set { _enemyRetinueHp = value; }
        }

        /// <summary>
        /// The string counterparts of tags 3 to 6 occupy tags 7 to 10 in the same order: damage for
        /// each side, then hp for each side.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"myRetinueDamageBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string myRetinueDamageBig
        {
            get { return _myRetinueDamageBig; }
            set { _myRetinueDamageBig = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"enemyRetinueDamageBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string enemyRetinueDamageBig
        {
            get { return _enemyRetinueDamageBig; }
            set { _enemyRetinueDamageBig = value; }
        }

        [ProtoMember(9, IsRequired = false, Name = @"myRetinueHpBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string myRetinueHpBig
        {
            get { return _myRetinueHpBig; }
            set { _myRetinueHpBig = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"enemyRetinueHpBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string enemyRetinueHpBig
        {
            get { return _enemyRetinueHpBig; }
            set { _enemyRetinueHpBig = value; }
        }
    }

    /// <summary>
    /// Shares its first four tags and types with ArenaBattleSkillDetailProto (myposition 1, skillId
    /// 2, type 3, damages 4). Bytes of one therefore parse as the other, and skill-detail tags 5 to
    /// 7 land in this class's extension store when read this way.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArenaBattleProto")]
    public class ArenaBattleProto : IExtensible
    {
        private int _myposition;
        private int _skillId;
        private int _type;
        private IExtension extensionObject;
        private readonly List<ArenaBattleDamageProto> _damages = new List<ArenaBattleDamageProto>();

        public ArenaBattleProto()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required, so myposition is always written, including position 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"myposition", DataFormat = DataFormat.TwosComplement)]
        public int myposition
        {
            get { return _myposition; }
            set { _myposition = value; }
        }

        /// <summary>
        /// Optional with default 0, so a skillId of 0 is dropped on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Per-target damage entries. The list is populated in place, as with the other get-only
        /// collections.
        /// </summary>
        [ProtoMember(4, Name = @"damages", DataFormat = DataFormat.Default)]
        public List<ArenaBattleDamageProto> damages
        {
            get { return _damages; }
        }
    }

    /// <summary>
    /// Element type of six lists in ArenaBattleInfoDetailProto: active, buff and dead skills for
    /// each side. It extends the ArenaBattleProto layout with isDisabled, enemyskillId and value at
    /// tags 5 to 7.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArenaBattleSkillDetailProto")]
    public class ArenaBattleSkillDetailProto : IExtensible
    {
        private int _myposition;
        private int _skillId;
        private int _type;
        private bool _isDisabled;
        private int _enemyskillId;
        private double _value;
        private IExtension extensionObject;
        private readonly List<ArenaBattleDamageProto> _damages = new List<ArenaBattleDamageProto>();

        public ArenaBattleSkillDetailProto()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required, so myposition is written even when 0. The skillId, type and enemyskillId
        /// members are all optional and disappear at 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"myposition", DataFormat = DataFormat.TwosComplement)]
        public int myposition
        {
            get { return _myposition; }
            set { _myposition = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoMember(4, Name = @"damages", DataFormat = DataFormat.Default)]
        public List<ArenaBattleDamageProto> damages
        {
            get { return _damages; }
        }

        /// <summary>
        /// Written only when true, because false equals the declared default.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"isDisabled", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool isDisabled
        {
            get { return _isDisabled; }
            set { _isDisabled = value; }
        }

        /// <summary>
        /// Optional int at tag 6, independent of skillId at tag 2; both may be set in the same
        /// entry.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"enemyskillId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int enemyskillId
        {
            get { return _enemyskillId; }
            set { _enemyskillId = value; }
        }

        /// <summary>
        /// This member is named value, which clashes with the contextual keyword used inside
        /// setters.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double value
        {
            get { return _value; }
            // Inside this accessor, value is the implicit setter parameter, not the property of
            // the same name. The assignment therefore stores the incoming number and does not
            // recurse.
            set { _value = value; }
        }
    }

    /// <summary>
    /// Leaf entry of the damages lists in ArenaBattleProto and ArenaBattleSkillDetailProto. The
    /// target position is required; the numeric damage, the source position and the string damage
    /// are optional.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArenaBattleDamageProto")]
    public class ArenaBattleDamageProto : IExtensible
    {
        private int _enemyposition;
        private double _damage;
        private int _fromposition;
        private IExtension extensionObject;

        private string _damageBig = "";

        public ArenaBattleDamageProto()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required, so a target at position 0 is still sent. By contrast, fromposition at tag 3 is
        /// omitted when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"enemyposition", DataFormat = DataFormat.TwosComplement)]
        public int enemyposition
        {
            get { return _enemyposition; }
            set { _enemyposition = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"damage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"fromposition", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int fromposition
        {
            get { return _fromposition; }
            set { _fromposition = value; }
        }

        /// <summary>
        /// String form stored next to the damage double. An empty string is the default and is not
        /// transmitted.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"damageBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string damageBig
        {
            get { return _damageBig; }
            set { _damageBig = value; }
        }
    }

    /// <summary>
    /// Retinue state snapshot. formationId and retinueId are both required, while hp, isDead and
    /// hpBig are optional. isDead is a separate flag that is not derived from hp, so a record may
    /// carry hp 0 with isDead false.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RetinueBattleInfoProto")]
    public class RetinueBattleInfoProto : IExtensible
    {
        private int _formationId;
        private int _retinueId;
        private double _hp;
        private bool _isDead;
        private IExtension extensionObject;

        private string _hpBig = "";

        public RetinueBattleInfoProto()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required in this class, so it is written even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"formationId", DataFormat = DataFormat.TwosComplement)]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"retinueId", DataFormat = DataFormat.TwosComplement)]
        public int retinueId
        {
            get { return _retinueId; }
            set { _retinueId = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        /// <summary>
        /// Sent only when true, because false is the default and is skipped.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"isDead", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool isDead
        {
            get { return _isDead; }
            set { _isDead = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"hpBig", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string hpBig
        {
            get { return _hpBig; }
            set { _hpBig = value; }
        }
    }

    /// <summary>
    /// Response carrying a required result code and the resulting formation list. An empty list is
    /// not an error: it serializes to no tag-2 entries at all.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArenaFormationChangeResponseProto")]
    public class ArenaFormationChangeResponseProto : IExtensible
    {
        private int _result;
        private IExtension extensionObject;
        private readonly List<RetinueFormationProto> _retinueFormation = new List<RetinueFormationProto>();

        public ArenaFormationChangeResponseProto()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required, so a result of 0 is still written and can be read back.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [ProtoMember(2, Name = @"retinueFormation", DataFormat = DataFormat.Default)]
        public List<RetinueFormationProto> retinueFormation
        {
            get { return _retinueFormation; }
        }
    }
    
    /// <summary>
    /// Single-field request. Because type is required, even type 0 is encoded as tag 1 with value
    /// 0, rather than producing an empty message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RefreshShopRequestProto")]
    public class RefreshShopRequestProto : IExtensible
    {
        private int _type;
        private IExtension extensionObject;

        public RefreshShopRequestProto()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
    }

    /// <summary>
    /// Shop refresh reply. The item list, alreadyFreshShopTimes and totalFreshShopTimes are
    /// independent members, and nothing in the class relates the two counts to each other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RefreshShopResponseProto")]
    public class RefreshShopResponseProto : IExtensible
    {
        private int _result;
        /// <summary>
        /// Uses ItemProto as its element type. Items are appended in wire order during
        /// deserialization.
        /// </summary>
        private readonly List<ItemProto> _itemProto = new List<ItemProto>();
        private int _alreadyFreshShopTimes;
        private int _totalFreshShopTimes;
        private IExtension extensionObject;

        public RefreshShopResponseProto()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [ProtoMember(2, Name = @"itemProto", DataFormat = DataFormat.Default)]
        public List<ItemProto> itemProto
        {
            get { return _itemProto; }
        }

        /// <summary>
        /// Optional with default 0, so both counters are omitted whenever they are 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"alreadyFreshShopTimes", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int alreadyFreshShopTimes
        {
            get { return _alreadyFreshShopTimes; }
            set { _alreadyFreshShopTimes = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"totalFreshShopTimes", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int totalFreshShopTimes
        {
            get { return _totalFreshShopTimes; }
            set { _totalFreshShopTimes = value; }
        }
    }

    /// <summary>
    /// Uses global::-qualified names for the System and ProtoBuf types. These resolve to the same
    /// library types as the unqualified names used above, but cannot be captured by a type named
    /// System or ProtoBuf declared inside the lanmetia namespace.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyBossTimesRequestProto")]
    public class BuyBossTimesRequestProto : global::ProtoBuf.IExtensible
    {
        private int _stageId;
        private int _rankId;
        private global::ProtoBuf.IExtension extensionObject;

        public BuyBossTimesRequestProto()
        {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Both request members are required, so stageId and rankId are written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }
    }

    /// <summary>
    /// Only result is required. stageId, rankId, buyTimes and battleTimes are optional, so any of
    /// them that equals 0 is omitted from the response.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyBossTimesResponseProto")]
    public class BuyBossTimesResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        private int _stageId;
        private int _rankId;
        private int _buyTimes;
        private int _battleTimes;
        private global::ProtoBuf.IExtension extensionObject;

        public BuyBossTimesResponseProto()
        {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Required in BuyBossTimesRequestProto but optional here under the same tag 2. A 0 value
        /// is therefore sent in the request but dropped in the response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int buyTimes
        {
            get { return _buyTimes; }
            set { _buyTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int battleTimes
        {
            get { return _battleTimes; }
            set { _battleTimes = value; }
        }
    }

    /// <summary>
    /// Single required int, encoded the same way as RefreshShopRequestProto. The two contracts are
    /// indistinguishable on the wire and differ only by the type the receiver decodes into.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyTimesRequestProto")]
    public class BuyTimesRequestProto : global::ProtoBuf.IExtensible
    {
        private int _type;
        private global::ProtoBuf.IExtension extensionObject;

        public BuyTimesRequestProto()
        {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
